/*
 * Drives a page that builds a numbered list of texts from a form string and a range, previews
 * them, and sends each one as a tool path to a Bluetooth marking device. EngraveListCreate fills
 * model.MarkingList, OriginBitmapCreate renders one entry, MakePreviewBitmap scales that for the
 * canvas, and btn_MarkingStart_Clicked turns it into tool-path text for SendData. CurrentIdx is
 * the state these share: Before and Next move it, the device's completion reply advances it, and
 * rebuilding the list resets it to zero. The page subscribes to the shared App.DeviceControl in
 * the constructor and drops those subscriptions when it loses its parent.
 */
using MagicTablet.Data;
using MagicTablet.IMP.Model;
using MagicTablet.IMP.Page;
using MagicTablet.Services;
using MagicTablet.Utils;
using REDT.MK.Device;
using REDT.MK.Device.Bluetooth;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ToolPathLib;
using ToolPathLib.IMP;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using static MagicTablet.IMP.SerialListManager.SerialManager;
using Encoding = System.Text.Encoding;

namespace MagicTablet.IMP.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMPSerialView : ContentPage
    {
        public IMPSettingModel model { get; set; }
        public DeviceControl DeviceControl { get; set; }
        /// <summary>
        /// Snap increment for the move-gap slider; sl_MoveGap_ValueChanged rounds every new value
        /// to a multiple of it.
        /// </summary>
        private float StepValue;
        /// <summary>
        /// Snap increment for the depth slider, used the same way by sl_Depth_ValueChanged.
        /// </summary>
        private float DepthStep;
        SKBitmap PreviewBitmap;
        /// <summary>
        /// Index into model.MarkingList of the entry that marking, Before/Next and device replies
        /// act on; EngraveListCreate resets it to 0.
        /// </summary>
        private int CurrentIdx;
        /// <summary>
        /// Index of the entry last sent for marking, kept so ResetWorkAfterStepBack knows how far
        /// work flags must be cleared.
        /// </summary>
        private int LastMarkingIdx;


        public IMPSerialView()
        {
            StepValue = 0.05f;
            DepthStep = 0.1f;
            this.InitializeComponent();
            this.On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
            // The device object is shared through App, so handlers added here stay attached until
            // OnParentSet removes them.
            DeviceControl = App.DeviceControl;
            DeviceControl.ReadCallback += DeviceControl_ReadCallback;
            DeviceControl.DiscoveryFinished += DeviceControl_DiscoveryFinished;
            DeviceControl.DiscoveryStarted += DeviceControl_DiscoveryStarted;
            MemoryManager.ResourceFree += DeviceControl.Free;
            DeviceControl.LoadBondedDevices();

            Changelocalization();
            model = App.IMPModel;
            sl_MoveGap.Value = model.MoveStep;
            sl_Depth.Value = model.Depth;
            // The list is built before BindingContext is set and before the first preview, because
            // OriginBitmapCreate reads model.MarkingList[0].
            EngraveListCreate();
            BindingContext = this;
            if (model.FontList.Count != 0)
            {
                pk_Font.SelectedIndex = 0;
            }
            // MakePreviewBitmap sizes itself from PreviewCanvas.CanvasSize, so it runs after a
            // delay rather than straight from the constructor.
            DelayCreate();
        }

        public void Changelocalization()
        {
            lb_WorkSetting.Text = App.Localization.IMP_WorkSetting;
            Lb_ToolPathTitle.Text = App.Localization.ToolPath;
            Lb_MarkingListTitle.Text = App.Localization.IMP_ConnectProcess;
            lb_PreviewTitle.Text = App.Localization.Preview;
            lb_Form.Text = App.Localization.IMP_From;
            lb_Range.Text = App.Localization.IMP_Range;
            lb_Gap.Text = App.Localization.IMP_Space;
            lb_Vacuum.Text = App.Localization.IMP_Vaccum;
            lb_Size.Text = App.Localization.IMP_WorkRange;
            lb_LatterSpace.Text = App.Localization.LetterSpace;
            lb_Font.Text = App.Localization.Font;
            lb_Madeform.Text = App.Localization.CreateType;
            lb_Marginrate.Text = App.Localization.IMP_Margin;
            lb_MarkingMethod.Text = App.Localization.ToolPath;
            lb_MoveGap.Text = App.Localization.IMP_MoveGap;
            lb_Speed.Text = App.Localization.Speed;
            lb_Depth.Text = App.Localization.Depth;
            lb_DeviceTitle.Text = App.Localization.Bluetooth;
            btn_Before.Text = App.Localization.IMP_Before;
            btn_Next.Text = App.Localization.IMP_Next;
            lb_SerialListTitle.Text = App.Localization.IMP_MarkingList;
            btn_WorkRangeSet.Text = App.Localization.Apply;
            btn_MarkingStart.Text = App.Localization.IMP_MarkingStart;
        }

        private async void DelayCreate()
        {
            // Waits 1000 ms on UWP and 300 ms on other platforms before drawing the first preview.
            if(Device.RuntimePlatform == "UWP")
            {
                await Task.Delay(1000);
            }
            else
            {
                await Task.Delay(300);
            }
            MakePreviewBitmap();
        }

        private void ck_Vacuum_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Rebuilding the list also resets CurrentIdx and LastMarkingIdx to 0, so any progress
            // through the list is dropped.
            if (model != null)
            {
                EngraveListCreate();
                MakePreviewBitmap();
            }
        }

        private void btn_Apply_Clicked(object sender, EventArgs e)
        {
            if (model != null)
            {
                EngraveListCreate();
                MakePreviewBitmap();
            }
        }

        private void PreviewCanvas_PaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e)
        {
            if (PreviewBitmap == null)
            {
                return;
            }

            SKImageInfo info = e.Info;
            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;
            // The halves are taken with integer division, so odd sizes lose half a pixel: on an
            // 800x600 canvas a 594x297 bitmap gives halves 297 and 148 and is drawn at (103, 152),
            // centred.
            float BitmapWidth = PreviewBitmap.Width / 2;
            float BitmapHeight = PreviewBitmap.Height / 2;
            float CanvasWidth = (float)PreviewCanvas.CanvasSize.Width / 2;
            float CanvasHeight = (float)PreviewCanvas.CanvasSize.Height / 2;
            float insertX = CanvasWidth - BitmapWidth;
            float insertY = CanvasHeight - BitmapHeight;

            canvas.Clear();
            canvas.DrawBitmap(PreviewBitmap, insertX, insertY);
        }

        private void btn_WorkRangeSet_Clicked(object sender, EventArgs e)
        {
            if (model != null)
            {
                EngraveListCreate();
                MakePreviewBitmap();
            }
        }

        private void sl_MoveGap_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Snaps to the nearest 0.05 step with two decimals, e.g. 0.137 / 0.05 = 2.74, rounded
            // to 3, gives 0.15; setting Value again raises this handler once more with the already
            // snapped value.
            var tval = Math.Round(e.NewValue / StepValue);
            sl_MoveGap.Value = Math.Round(tval * StepValue, 2);
            lb_MoveGapData.Text = sl_MoveGap.Value.ToString();
        }

        private void sl_Depth_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Snaps to 0.1 steps, e.g. 0.46 becomes 4.6, rounds to 5, and gives 0.5.
            var tval = Math.Round(e.NewValue / DepthStep);
            sl_Depth.Value = Math.Round(tval * DepthStep, 1);
            lb_Depthata.Text = sl_Depth.Value.ToString();
        }

        private async void btn_MarkingStart_Clicked(object sender, EventArgs e)
        {
            // Both values are scaled by 200 and truncated, e.g. MoveStep 0.05 gives step 10 and
            // Depth 0.5 gives depth 100.
            int step = (int)(200.0f * model.MoveStep);
            int depth = (int)(200.0f * model.Depth);
            if (model.MarkingList.Count > CurrentIdx)
            {
                // Runs before the flag below is set, so when the user has stepped back the current
                // entry is first cleared and then marked as in progress.
                ResetWorkAfterStepBack();
                model.MarkingList[CurrentIdx].IsWork = 1;
                LastMarkingIdx = CurrentIdx;
                // Marking uses a transparent rendering of the current entry, whereas the preview
                // uses an opaque one.
                SKBitmap Plotbmp = ImageSave.ChangeImage(OriginBitmapCreate(true, CurrentIdx));
                MarkingStart(Plotbmp, step, depth);
            }
        }
        private void ResetWorkAfterStepBack()
        {
            // Only acts after stepping back: with LastMarkingIdx 5 and CurrentIdx 3, entries 3, 4
            // and 5 get IsWork 0 so they show as not yet marked.
            if (LastMarkingIdx > CurrentIdx)
            {
                for (int i = CurrentIdx; i <= LastMarkingIdx; i++)
                {
                    model.MarkingList[i].IsWork = 0;
                }
            }
        }
        private void btn_Before_Clicked(object sender, EventArgs e)
        {
            // Stops at the first entry; moves the IsCurrent flag from the old entry to the new one
            // and scrolls the list to it.
            if (model.MarkingList.Count != 0 && CurrentIdx > 0)
            {
                model.MarkingList[CurrentIdx].IsCurrent = false;
                CurrentIdx--;
                model.MarkingList[CurrentIdx].IsCurrent = true;
                // On UWP the scroll is wrapped in BeginRefresh and EndRefresh; other platforms
                // only scroll.
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.BeginRefresh();
                }
                lv_SerialList.ScrollTo(model.MarkingList[CurrentIdx], ScrollToPosition.MakeVisible, false);
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.EndRefresh();
                }
            }
        }

        private void btn_Next_Clicked(object sender, EventArgs e)
        {
            // Does nothing on the last entry, which is how a device completion reply for the final
            // entry leaves CurrentIdx in place.
            if (model.MarkingList.Count > CurrentIdx + 1)
            {
                model.MarkingList[CurrentIdx].IsCurrent = false;
                CurrentIdx += 1;
                model.MarkingList[CurrentIdx].IsCurrent = true;
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.BeginRefresh();
                }
                lv_SerialList.ScrollTo(model.MarkingList[CurrentIdx], ScrollToPosition.MakeVisible, false);
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.EndRefresh();
                }
            }
        }

        private async void MarkingStart(SKBitmap bmp, int step, int depth)
        {
            // The model's marking method picks hatching, outline or single line. The plot bitmap
            // has 197 pixels per unit, so each pixel is taken as one machine unit.
            string CuttingData = model.Markingmode == (int)EngravingToolPath.Hatching
                ? IMPToolPath.MakeHatching(bmp, model.Speed, depth, step, 1, true)
                : await IMPToolPath.MakeoutNsingle(bmp, model.Speed, depth, step, model.Markingmode == (int)EngravingToolPath.Outline, 1, true);

            // The tool-path text is built even when no device is connected; it is only sent when
            // one is.
            if (DeviceControl.IsConnected)
            {
                SendData(DeviceControl, CuttingData);
            }
        }

        private async void MakePreviewBitmap()
        {
            // Takes 99% of each canvas side, keeps the smaller as a square, then shrinks one side
            // to the model's aspect: canvas 800x600 gives 792x594, squared to 594x594, and a 60x30
            // model makes it 594x297.
            int originWidth = (int)(PreviewCanvas.CanvasSize.Width - (PreviewCanvas.CanvasSize.Width / 100f));
            int originHeight = (int)(PreviewCanvas.CanvasSize.Height - (PreviewCanvas.CanvasSize.Height / 100f));
            if (originWidth >= originHeight)
            {
                originWidth = originHeight;
            }
            else
            {
                originHeight = originWidth;
            }
            if (model.Width >= model.Height)
            {
                originHeight = (int)(originWidth * ((double)model.Height / (double)model.Width));
            }
            else
            {
                originWidth = (int)(originHeight * ((double)model.Width / (double)model.Height));
            }


            // The preview always renders entry 0, not the current entry.
            SKBitmap OriginBitmap = OriginBitmapCreate(false);
            SKBitmap bmp = await ImageConverter.ResizeImage(originWidth, originHeight, OriginBitmap);
            PreviewBitmap = bmp;
            PreviewCanvas.InvalidateSurface();
        }

        private SKBitmap OriginBitmapCreate(bool isTransparent, int idx = 0)
        {
            int width, height;

            // The bitmap is 197 pixels per model unit on each side, e.g. a 60x30 model gives
            // 11820x5910 pixels.
            width = model.Width * 197;
            height = model.Height * 197;
            SKBitmap OriginBitmap = null;
            string text = model.MarkingList[idx].WorkText;

            if (model.Createmode == 0)
            {
                OriginBitmap = Utill.IMPDrawText.CreateTextHorizon(text, model.FontData, TextStyle.Nomal, width, height, model.LatterSpace, model.MarginRate, isTransparent, false);
            }
            else if (model.Createmode == 1)
            {
                // Vertical mode swaps each "-" for a vertical line character before drawing.
                OriginBitmap = Utill.IMPDrawText.CreateTextVertical(text.Replace("-","│"), model.FontData, TextStyle.Nomal, width, height, model.LatterSpace, model.MarginRate, isTransparent);
            }
            else if (model.Createmode == 2)
            {
                OriginBitmap = Utill.IMPDrawText.CreateTextCircle(text, model.FontData, TextStyle.Nomal, width, height, model.LatterSpace, model.MarginRate, isTransparent);
            }
            // Any Createmode other than 0, 1 or 2 returns null.
            return OriginBitmap;
        }

        private void EngraveListCreate()
        {
            model.MarkingList.Clear();
            CurrentIdx = 0;
            LastMarkingIdx = 0;
            // Splits the form text into the text before the number, the text after it and a digit
            // count, which the loop below puts back around each number.
            DivisionText(model.FormText, out string PretextAll, out string PostextAll, out int NumLength);
            string LengthText = "";
            // With IsEmpty set, the digit count becomes a zero-padding format: a count of 3 gives
            // "000", so 4 becomes "004"; otherwise the format is empty and the number is written
            // without padding.
            if (model.IsEmpty)
            {
                for (int i = 0; i < NumLength; i++)
                {
                    LengthText += "0";
                }
            }
            // The range is inclusive and walked in steps of Gap: StartRange 1, EndRange 10 and Gap
            // 3 give numbers 1, 4, 7 and 10, with Idx 0, 3, 6 and 9; an end before the start gives
            // an empty list.
            int markingCount = model.EndRange - model.StartRange + 1;
            int markingIdx = model.StartRange;
            for (int i = 0; i < markingCount; i += model.Gap)
            {
                IMPMarkingList marklist = new IMPMarkingList();
                marklist.Idx = i;
                marklist.IsWork = 0;
                if (i == 0)
                {
                    marklist.IsCurrent = true;
                }
                var num = markingIdx + i;
                marklist.WorkText = PretextAll + num.ToString(LengthText) + PostextAll;
                model.MarkingList.Add(marklist);
            }
            // Clearing ItemsSource before assigning the same list again makes the list view read
            // the rebuilt entries.
            lv_SerialList.ItemsSource = null;
            lv_SerialList.ItemsSource = model.MarkingList;
        }

        #region Bluetooth internal Code
        private void btn_DeviceSearch_Clicked(object sender, EventArgs e)
        {
            // The same button starts or stops discovery depending on whether a search is running.
            if (DeviceControl.IsDiscovering == false)
            {
                DeviceControl.StartDiscovery();
            }
            else
            {
                DeviceControl.StopDiscovery();
            }
        }


        private void DeviceControl_DiscoveryStarted()
        {
            BlueSreach.IsVisible = true;
            BlueSreach.IsRunning = true;
        }

        private void DeviceControl_DiscoveryFinished()
        {
            BlueSreach.IsVisible = false;
            BlueSreach.IsRunning = false;
        }

        private async void DisConnect(object sender, ItemTappedEventArgs e)
        {
            if (DeviceControl.IsConnected)
            {
                // Sends a beep command to the machine before the disconnect.
                DeviceControl.Write(MachineCommand.Beep11);
                await DeviceControl.DisConnectAsync();
            }
        }

        private async void Connect(object sender, ItemTappedEventArgs e)
        {
            // A tap while a connection attempt is running is ignored.
            if (DeviceControl.IsConnecting) return;
            if (DeviceControl.InvokeRequired && DeviceControl.SelectedDevice is BtDeviceExtension)
            {
                // When the device asks for it and the selected device is a BtDeviceExtension,
                // Bluetooth is enabled first and the reconnect runs inside its callback, blocking
                // there until it finishes.
                DeviceControl.EnableBluetooth(() => ReconnectAsync().Wait());
            }
            else
            {
                await ReconnectAsync();
            }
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
            // A reply holding byte 17 or 19 is dropped before any parsing.
            byte[] asciiBytes = Encoding.UTF8.GetBytes(data);
            if (asciiBytes.Contains((byte)17) || asciiBytes.Contains((byte)19))
            {
                return;
            }
            if (data.Contains("!NP"))
            {
                // A reply like "!NP12,12;" yields "12" and "12;", which parse to 12 and 12; when
                // the two numbers match, the current entry gets IsWork 2 and the list advances,
                // while "!NP5,12;" changes nothing.
                var sub = data.Substring(3);
                string[] subs = sub.Split(',');
                if (subs.Length == 2)
                {
                    if (int.TryParse(subs[0], out int subInt) && int.TryParse(subs[1].Trim(';'), out int subOrigin))
                    {
                        if (subInt == subOrigin)
                        {
                            model.MarkingList[CurrentIdx].IsWork = 2;
                            btn_Next_Clicked(null, null);

                        }
                    }

                }
            }

        }

        private void SendData(DeviceControl btControl, string CuttingData)
        {
            // Writes the text one line at a time, each with its CRLF, then writes what follows the
            // last CRLF: "A\r\nB\r\nC" is sent as "A\r\n", "B\r\n" and "C".
            while (true)
            {
                var point = CuttingData.IndexOf("\r\n");
                if (point == -1)
                {
                    break;
                }
                string front = CuttingData.Substring(0, point);
                var tailPoint = point + 2;
                CuttingData = CuttingData.Substring(tailPoint, CuttingData.Length - tailPoint);
                front += "\r\n";


                btControl.Write(front);
                Task.Delay(2);
            }
            btControl.Write(CuttingData);
        }
        #endregion

        private async void btn_Home_Clicked(object sender, EventArgs e)
        {
            // State is saved and the app properties are written before the page leaves the
            // navigation stack.
            App.SaveSateValues();
            await App.Current.SavePropertiesAsync();
            await Navigation.PopToRootAsync();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // Marks the current entry done and advances by hand, the same steps a matching "!NP"
            // reply from the device takes.
            model.MarkingList[CurrentIdx].IsWork = 2;
            btn_Next_Clicked(null, null);
        }
    }
}
