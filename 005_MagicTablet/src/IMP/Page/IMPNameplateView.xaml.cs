/*
 * Drives nameplate engraving from a page: it builds a numbered list of serial texts, lays out a
 * common-text part, a serial part and a barcode part on the preview canvas, renders them into
 * bitmaps, turns those into tool path text and streams it line by line to the connected device.
 * The parts list, the marking list and CurrentIdx are shared state: PlateItemsCreate must fill the
 * parts before either image builder runs, and the serial drawn is always the one at CurrentIdx. A
 * "!NP" reply from the device marks that serial done and moves the selection to the next one.
 * Bluetooth discovery and connection are handled here too.
 */
using MagicTablet.Data;
using MagicTablet.IMP.Model;
using MagicTablet.IMP.SerialListManager;
using MagicTablet.IMP.Utill;
using MagicTablet.Services;
using MagicTablet.ViewModels;
using REDT.MK.Device;
using REDT.MK.Device.Bluetooth;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ToolPathLib.IMP;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.IMP.Page
{
    public partial class IMPNameplateView : ContentPage
    {
        public IMPNameplateModel model { get; set; }
        public DeviceControl DeviceControl { get; set; }
        /// <summary>
        /// Index into model.MarkingList of the selected serial; every move clears IsCurrent on the
        /// old entry and sets it on the new one, so the two stay in step.
        /// </summary>
        private int CurrentIdx;
        /// <summary>
        /// Set to CurrentIdx each time a serial is drawn into a tool path image.
        /// </summary>
        private int LastMarkingIdx;
        /// <summary>
        /// Plate parts in preview-canvas coordinates, rebuilt by PlateItemsCreate and read by both
        /// image builders.
        /// </summary>
        private List<IMPNameplateItem> bitmapCollection = new List<IMPNameplateItem>();

        /// <summary>
        /// Letterboxes the work table to the model's aspect ratio. All padding is reset first, so
        /// only one axis ends up padded. Example: grid 800x400, model 300x100 gives ratio 3 and
        /// CalWidth 1200 &gt; 800, so RatioChange 0.667, CalHeight 266.7 and 66.7 padding above and
        /// below.
        /// </summary>
        private void RatioWorkTable()
        {
            grd_WorkTable.RowDefinitions[0].Height = 0;
            grd_WorkTable.RowDefinitions[2].Height = 0;
            grd_WorkTable.ColumnDefinitions[0].Width = 0;
            grd_WorkTable.ColumnDefinitions[2].Width = 0;
            float ModelRatio = model.Width / model.Height;
            double CalWidth = grd_WorkTable.Height * ModelRatio;
            if (CalWidth > grd_WorkTable.Width)
            {
                double RatioChange = grd_WorkTable.Width / CalWidth;
                double CalHeight = grd_WorkTable.Height * RatioChange;
                double CalValue = (grd_WorkTable.Height - CalHeight) / 2;
                grd_WorkTable.RowDefinitions[0].Height = CalValue;
                grd_WorkTable.RowDefinitions[2].Height = CalValue;
                return;
            }
            // Here the scaled width fits, so the spare width is split evenly into the two side
            // columns.
            double CalValue2 = (grd_WorkTable.Width - CalWidth) / 2;
            grd_WorkTable.ColumnDefinitions[0].Width = CalValue2;
            grd_WorkTable.ColumnDefinitions[2].Width = CalValue2;
        }

        private void btn_WorkSet_Clicked(object sender, EventArgs e)
        {
            this.RatioWorkTable();
        }

        /// <summary>
        /// Returns null when no part has ModeType 1, and MarkingStart relies on that to skip
        /// barcode hatching. At 19.7 px per unit and Gap 1, a model 100 wide gives a 1970 px
        /// bitmap; a 985 px canvas gives RatioWidht 2.
        /// </summary>
        private async Task<SKBitmap> MarkingBarcodeImag(int Gap)
        {
            //실제 캔버스 크기의 비율
            float ResultWidth = model.Width / 10.0f / Gap * 197.0f;
            float ResultHeight = model.Height / 10.0f / Gap * 197.0f;
            float RatioWidht = ResultWidth / PreviewCanvas.CanvasSize.Width;
            float RatioHeight = ResultHeight / PreviewCanvas.CanvasSize.Height;
            bool HasBarcode = false;
            for (int i = 0; i < bitmapCollection.Count; i++)
            {
                if (bitmapCollection[i].ModeType == 1)
                {
                    HasBarcode = true;
                    break;
                }
            }
            if (HasBarcode)
            {
                SKBitmap ResultBmp = new SKBitmap((int)ResultWidth, (int)ResultHeight);
                using (SKCanvas bitmapCanvas = new SKCanvas(ResultBmp))
                {
                    bitmapCanvas.Clear();
                    foreach (var item in bitmapCollection)
                    {
                        SKBitmap bmp = null;
                        if (item.ModeType == 1)
                        {
                            // The barcode's size is divided by Gap, but its offset is only scaled,
                            // not divided.
                            bmp = await IMPDrawBarCode.CreateBarCode(item.TextForm, item.CreateMode, item.Space, (int)(item.width * RatioWidht / Gap), (int)(item.height * RatioHeight / Gap));
                            bitmapCanvas.DrawBitmap(bmp, item.Matrix.TransX * RatioWidht, item.Matrix.TransY * RatioHeight);

                        }
                    }
                    return ImageSave.ChangeImage(ResultBmp);
                }
            }
            return null;
        }

        /// <summary>
        /// Renders only the common text (ModeType 0) and the selected serial (ModeType 2) at full
        /// resolution; barcodes are left to MarkingBarcodeImag. Preview positions and sizes are
        /// multiplied by the canvas-to-output ratio.
        /// </summary>
        private async Task<SKBitmap> MakingToolPathImage()
        {
            float ResultWidth = model.Width / 10.0f * 197.0f;
            float ResultHeight = model.Height / 10.0f * 197.0f;
            float RatioWidht = ResultWidth / PreviewCanvas.CanvasSize.Width;
            float RatioHeight = ResultHeight / PreviewCanvas.CanvasSize.Height;
            SKBitmap ResultBmp = new SKBitmap((int)ResultWidth, (int)ResultHeight);

            using (SKCanvas bitmapCanvas = new SKCanvas(ResultBmp))
            {
                bitmapCanvas.Clear();
                foreach (var item in bitmapCollection)
                {
                    SKBitmap bmp = null;
                    if (item.ModeType == 0)
                    {
                        bmp = IMPDrawText.CreateTextHorizon(item.TextForm, item.Font, TextStyle.Nomal, (int)(item.width * RatioWidht), (int)(item.height * RatioHeight), item.Space, 0, true, true);
                        bitmapCanvas.DrawBitmap(bmp, item.Matrix.TransX * RatioWidht, item.Matrix.TransY * RatioHeight);
                    }
                    else if (item.ModeType == 2)
                    {
                        // With no serial at CurrentIdx the serial part is skipped and the plate
                        // carries only the common text.
                        if (model.MarkingList.Count > CurrentIdx)
                        {
                            // Drawing a serial marks it as being worked (1); the device reply
                            // later sets it to 2.
                            model.MarkingList[CurrentIdx].IsWork = 1;
                            LastMarkingIdx = CurrentIdx;
                            bmp = IMPDrawText.CreateTextHorizon(model.MarkingList[CurrentIdx].WorkText, item.Font, TextStyle.Nomal, (int)(item.width * RatioWidht), (int)(item.height * RatioHeight), item.Space, 0, true, true);
                            bitmapCanvas.DrawBitmap(bmp, item.Matrix.TransX * RatioWidht, item.Matrix.TransY * RatioHeight);
                        }
                    }
                }

                return ImageSave.ChangeImage(ResultBmp);
            }
        }

        /// <summary>
        /// Toggles discovery; the spinner follows the DiscoveryStarted and DiscoveryFinished
        /// handlers, not this click.
        /// </summary>
        private void btn_DeviceSearch_Clicked(object sender, EventArgs e)
        {
            if (!this.DeviceControl.IsDiscovering)
            {
                this.DeviceControl.StartDiscovery();
            }
            else
            {
                this.DeviceControl.StopDiscovery();
            }
        }

        private void DeviceControl_DiscoveryFinished()
        {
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
            if (this.DeviceControl.IsConnected)
            {
                // The beep is written before disconnecting, while the link is still open.
                this.DeviceControl.Write(MachineCommand.Beep11);
                await this.DeviceControl.DisConnectAsync();
            }
        }
        /// <summary>
        /// A tap while a connection is under way is ignored. For a Bluetooth device that needs it,
        /// Bluetooth is enabled first and the connection runs in its callback.
        /// </summary>
        private async void Connect(object sender, ItemTappedEventArgs e)
        {
            // 연결중이면 리턴합니다.
            if (this.DeviceControl.IsConnecting)
            {
                return;
            }
            // 블루투스 연결시 블루투스를 활성하합니다.
            if (this.DeviceControl.InvokeRequired && this.DeviceControl.SelectedDevice is BtDeviceExtension)
            {
                this.DeviceControl.EnableBluetooth(() =>
                {
                    this.ConnectDeviceAsync().Wait();
                });
                return;
            }
            await this.ConnectDeviceAsync();
        }

        /// <summary>
        /// Drops any existing connection before connecting to the selected device, then beeps once
        /// if the new connection succeeded.
        /// </summary>
        private async Task ConnectDeviceAsync()
        {
            if (DeviceControl.IsConnected)
            {
                await DeviceControl.DisConnectAsync();
            }
            await DeviceControl.ConnectAsync();
            if (DeviceControl.IsConnected)
            {
                DeviceControl.Write(MachineCommand.Beep1);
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

        /// <summary>
        /// Replies holding byte 0x11 or 0x13 are dropped before any parsing. Example: "!NP3,3;"
        /// gives "3,3;" after Substring(3), splits into "3" and "3;", and after trimming ';' parses
        /// to 3 and 3. The numbers match, so the serial is finished.
        /// </summary>
        private void DeviceControl_ReadCallback(string data)
        {
            byte[] ByteResult = Encoding.UTF8.GetBytes(data);
            
            if (ByteResult.Contains((byte)0x11) || ByteResult.Contains((byte)0x13))
            {
                return;
            }
            if (data.Contains("!NP"))
            {
                string Result = data.Substring(3);
                string[] splitResult = Result.Split(',');
                if (splitResult.Length == 2)
                {
                    if (int.TryParse(splitResult[0], out int first) && int.TryParse(splitResult[1].Trim(';'), out int second))
                    {
                        if (first == second)
                        {
                            // CurrentIdx is used without a bounds check, so this throws if the
                            // list was emptied after marking began.
                            model.MarkingList[CurrentIdx].IsWork = 2;
                            // Advancing only moves the selection; the next serial is not marked
                            // until marking is started again.
                            btn_Next_Clicked(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the data one CRLF-terminated line at a time. Whatever follows the last CRLF goes
        /// out in a final write with no terminator. Example: "A\r\nB\r\nC" is sent as "A\r\n",
        /// "B\r\n", then "C". Text with no CRLF is written in one piece.
        /// </summary>
        private void SendData(DeviceControl btControl, string CuttingData)
        {
            while (true)
            {
                int num = CuttingData.IndexOf("\r\n");
                if (num == -1)
                    break;
                string arg = CuttingData.Substring(0, num);
                var sub = num + 2;
                CuttingData = CuttingData.Substring(sub, CuttingData.Length - sub);
                arg += "\r\n";
                btControl.Write(arg);
                Task.Delay(2);
            }
            btControl.Write(CuttingData);
        }

        private async void btn_MarkingStart_Clicked(object sender, EventArgs e)
        {
            // Step and depth are scaled by 200 and truncated: MoveStep 0.5 gives 100, and 0.004
            // gives 0.
            int step = (int)(200f * model.MoveStep);
            int depth = (int)(200f * model.Depth);
            // The parts must be rebuilt before rendering, because both image builders read
            // bitmapCollection.
            PlateItemsCreate();
            SKBitmap bmp = await this.MakingToolPathImage();
            SKBitmap barCodeBmp = await this.MarkingBarcodeImag(1);

            MarkingStart(bmp, barCodeBmp, step, depth);
        }

        private async void  MarkingStart(SKBitmap bmp, SKBitmap barCodeBmp, int step, int depth)
        {
            int markingmode = model.Markingmode;
            // Both images have 19.7 pixels per unit, so one pixel is 10 machine units. An outline
            // or single-line text part leaves its tail to the barcode part, which then goes on in
            // the same job without a header.
            string CuttingData = markingmode == (int)EngravingToolPath.Hatching
                ? IMPToolPath.MakeHatching(bmp, model.Speed, depth, step, 10, true)
                : await IMPToolPath.MakeoutNsingle(bmp, model.Speed, depth, step, markingmode == (int)EngravingToolPath.Outline, 10, barCodeBmp == null);
            if (barCodeBmp != null)
            {
                CuttingData += IMPToolPath.MakeHatching(barCodeBmp, model.Speed, depth, step, 10, CuttingData == "" || markingmode == (int)EngravingToolPath.Hatching);
            }
            // When no device is connected the tool path is built and then dropped.
            if (DeviceControl.IsConnected)
            {
                SendData(DeviceControl, CuttingData);
            }
        }

        /// <summary>
        /// Lays the plate's parts out on the preview canvas: the common text on the upper and the
        /// serial number on the lower half of the left 60%, the barcode on the right 40%.
        /// </summary>
        private void PlateItemsCreate()
        {
            float w = PreviewCanvas.CanvasSize.Width;
            float h = PreviewCanvas.CanvasSize.Height;
            bitmapCollection.Clear();
            bitmapCollection.Add(new IMPNameplateItem { ModeType = 0, TextForm = model.CommonForm, Font = model.CommonFont, Space = model.CommonSpace, width = w * 0.6f, height = h / 2 });
            bitmapCollection.Add(new IMPNameplateItem { ModeType = 2, Font = model.SerialFont, Space = model.SerialSpace, width = w * 0.6f, height = h / 2, Matrix = SKMatrix.CreateTranslation(0, h / 2) });
            bitmapCollection.Add(new IMPNameplateItem { ModeType = 1, TextForm = model.BarcodeForm, CreateMode = model.BarcodeCreateMode, Space = model.BarcodeMargin, width = w * 0.4f, height = h, Matrix = SKMatrix.CreateTranslation(w * 0.6f, 0) });
        }


        /// <summary>
        /// Rebuilds the serial list from SerialStart to SerialEnd in steps of SerialAutoGap and
        /// resets the selection to the first entry. A gap of 0 or less is forced to 1, because the
        /// loop advances by the gap. Example: start 5, end 14, gap 3 gives makelen 10 and i = 0, 3,
        /// 6, 9, so serials 5, 8, 11, 14. Idx holds the offset i, not the list position. An end
        /// below the start gives an empty list.
        /// </summary>
        private void EngraveListCreate()
        {
            if (model.SerialAutoGap <= 0)
                model.SerialAutoGap = 1;
            model.MarkingList.Clear();
            CurrentIdx = 0;
            SerialManager.DivisionText(model.SerialForm, out string prefix, out string postfix, out int intLen);
            string zeroFill = "";
            // The zero-fill format pads the number to the digit count found in SerialForm, e.g.
            // intLen 4 turns 8 into "0008". An empty format prints the number as is.
            if (model.SerialIsEmpty)
            {
                for (int i = 0; i < intLen; i++)
                {
                    zeroFill += "0";
                }
            }
            int makelen = model.SerialEnd - model.SerialStart + 1;
            int start = model.SerialStart;
            for (int i = 0; i < makelen; i += model.SerialAutoGap)
            {
                IMPMarkingList Listitem = new IMPMarkingList();
                Listitem.Idx = i;
                Listitem.IsWork = 0;
                if (i == 0)
                {
                    Listitem.IsCurrent = true;
                }
                var addr = start + i;
                Listitem.WorkText = prefix + addr.ToString(zeroFill) + postfix;
                model.MarkingList.Add(Listitem);
            }
            
            // Clearing ItemsSource first makes the list view bind again to the same list instance.
            lv_SerialList.ItemsSource = null;
            lv_SerialList.ItemsSource = model.MarkingList;
        }

        /// <summary>
        /// Moves the selection one entry back and stops at the first; nothing happens on an empty
        /// list.
        /// </summary>
        private void btn_Before_Clicked(object sender, EventArgs e)
        {
            if (model.MarkingList.Count == 0)
                return;
            if (CurrentIdx > 0)
            {
                model.MarkingList[CurrentIdx].IsCurrent = false;
                CurrentIdx--;
                model.MarkingList[CurrentIdx].IsCurrent = true;

                // Only on UWP is the ScrollTo wrapped in BeginRefresh/EndRefresh.
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.BeginRefresh();
                }
                lv_SerialList.ScrollTo(model.MarkingList[CurrentIdx], ScrollToPosition.Center, false);
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.EndRefresh();
                }
            }
        }

        /// <summary>
        /// Moves the selection one entry forward and stops at the last, without wrapping; the same
        /// step runs after a finished "!NP" reply.
        /// </summary>
        private void btn_Next_Clicked(object sender, EventArgs e)
        {
            if (model.MarkingList.Count > CurrentIdx + 1)
            {
                model.MarkingList[CurrentIdx].IsCurrent = false;
                CurrentIdx++;
                model.MarkingList[CurrentIdx].IsCurrent = true;
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.BeginRefresh();
                }
                lv_SerialList.ScrollTo(model.MarkingList[CurrentIdx], ScrollToPosition.Center, false);
                if (Device.RuntimePlatform == "UWP")
                {
                    lv_SerialList.EndRefresh();
                }
            }
        }

        /// <summary>
        /// Regenerating clears all IsWork progress and sends the selection back to the first
        /// serial; nothing runs while model is unset.
        /// </summary>
        private void ck_SerialVacuum_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (this.model != null)
                EngraveListCreate();
        }

        /// <summary>
        /// Saves the app state and properties before leaving, then pops to the root; the page loses
        /// its parent, so OnParentSet unhooks the device events.
        /// </summary>
        private async void btn_Home_Clicked(object sender, EventArgs e)
        {
            App.SaveSateValues();
            await Application.Current.SavePropertiesAsync();
            await this.Navigation.PopToRootAsync();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {

            SaveToolPathImage();
        }

        /// <summary>
        /// Saves only the text and serial image, without the barcode. Like marking, it sets the
        /// selected serial's IsWork to 1. Before any PlateItemsCreate call the parts list is empty
        /// and the image is blank.
        /// </summary>
        private async void SaveToolPathImage()
        {
            SKBitmap bmp = await MakingToolPathImage();
            ImageSave Imagesave = new ImageSave();
            Imagesave.SaveBitmap = bmp;
            Imagesave.Save();
        }
    }
}
