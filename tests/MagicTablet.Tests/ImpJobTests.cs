using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using FormsHost;
using MagicTablet.IMP.Model;
using MagicTablet.IMP.Page;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xunit;
using ZXing;

namespace MagicTablet.Tests
{
    /// <summary>
    /// The IMP jobs: serial list, barcode and nameplate plates marked on the simulated machine.
    /// </summary>
    public class ImpJobTests
    {
        /// <summary>Starts the app, chooses the IMP machine (product 2) in Setup and opens the menu entry.</summary>
        static ContentPage OpenImpPage(string menuEntry)
        {
            AppRun.Start();
            AppRun.Press(AppRun.Get<Grid>(AppRun.Page, "grd_Setting"));
            Host.Invoke(() => AppRun.Get<Picker>(AppRun.Page, "pk_Product").SelectedIndex = 2);
            AppRun.Tap(AppRun.Get<ImageButton>(AppRun.Page, "Btn_Apply"));
            Assert.True(Host.Invoke(() => AppRun.Get<Grid>(AppRun.Page, menuEntry).IsVisible));
            AppRun.Press(AppRun.Get<Grid>(AppRun.Page, menuEntry));
            return (ContentPage)AppRun.Page;
        }

        /// <summary>Taps the first machine of the page's device list.</summary>
        static void Connect(ContentPage page)
        {
            ListView devices = AppRun.Get<ListView>(page, "deviceView");
            Host.Invoke(() => devices.NotifyRowTapped(0, null));
            AppRun.Idle();
            Assert.True(App.DeviceControl.IsConnected);
        }

        /// <summary>The machine answers from another thread: waits until its reply has been handled.</summary>
        static void Until(Func<bool> handled)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!Host.Invoke(handled))
            {
                Assert.True(DateTime.Now < end, "the machine's reply was not handled");
                Thread.Sleep(20);
            }
            AppRun.Idle();
        }

        /// <summary>The IMP jobs in the machine's log, from the header to the job end.</summary>
        static string[] Jobs() =>
            Regex.Matches(File.ReadAllText(AppRun.MachineLog), @"IN;!CL1;.*?!VO;", RegexOptions.Singleline).Select(m => m.Value).ToArray();

        static string Decode(SKImage image)
        {
            // The canvas is cleared to transparent around the preview: read it on white, as shown.
            using (var bitmap = new SKBitmap(image.Width, image.Height))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.White);
                canvas.DrawImage(image, 0, 0);
                byte[] gray = bitmap.Pixels.Select(c => (byte)((c.Red + c.Green + c.Blue) / 3)).ToArray();
                var source = new RGBLuminanceSource(gray, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8);
                return new BarcodeReaderGeneric().Decode(source)?.Text;
            }
        }

        [Fact]
        public void SerialRangeIsMarkedEntryByEntry()
        {
            var page = (IMPSerialView)OpenImpPage("grd_Serial");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_Form"), "S-#");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_StartRange"), "1");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_EndRange"), "3");
            AppRun.Tap(AppRun.Get<Button>(page, "btn_WorkRangeSet"));
            // This page's cursor moves on, then Home and the serial page again: the page left behind must not act.
            AppRun.Tap(AppRun.Get<Button>(page, "btn_Next"));
            AppRun.Tap(Host.Invoke(() => ((Grid)page.Content).Children.OfType<ImageButton>().First()));
            AppRun.Press(AppRun.Get<Grid>(AppRun.Page, "grd_Serial"));
            page = (IMPSerialView)AppRun.Page;
            Connect(page);
            var shown = Host.Invoke(() => ((IEnumerable<IMPMarkingList>)AppRun.Get<ListView>(page, "lv_SerialList").ItemsSource).ToList());
            Assert.Equal(new[] { "S-1", "S-2", "S-3" }, shown.Select(entry => entry.WorkText));

            for (int i = 0; i < 3; i++)
            {
                AppRun.Tap(AppRun.Get<Button>(page, "btn_MarkingStart"));
                Until(() => shown[i].IsWork == 2);
                Assert.Equal(i + 1, Host.Invoke(() => shown.Count(entry => entry.IsWork == 2)));
            }

            string[] jobs = Jobs();
            Assert.Equal(3, jobs.Length);
            // Each entry is its own number, so no two jobs are the same.
            Assert.Equal(3, jobs.Distinct().Count());
            Assert.All(shown, entry => Assert.Equal(2, entry.IsWork));

            // A shorter range applied after marking starts over at its first entry.
            AppRun.Type(AppRun.Get<Entry>(page, "txt_EndRange"), "2");
            AppRun.Tap(AppRun.Get<Button>(page, "btn_WorkRangeSet"));
            AppRun.Tap(AppRun.Get<Button>(page, "btn_MarkingStart"));
            Until(() => page.model.MarkingList[0].IsWork == 2);
            Assert.Equal(4, Jobs().Length);
        }

        [Fact]
        public void BarcodePlateIsPreviewedAndMarked()
        {
            ContentPage page = OpenImpPage("grd_BarCode");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_Form"), "MT-2026");
            AppRun.Tap(AppRun.Get<Button>(page, "btn_Apply"));
            SKCanvasView preview = AppRun.Get<SKCanvasView>(page, "PreviewCanvas");
            Assert.Equal("MT-2026", Host.Invoke(() => Decode(preview.LastImage)));

            Connect(page);
            AppRun.Tap(AppRun.Get<Button>(page, "btn_MarkingStart"));
            Until(() => AppRun.Get<ProgressBar>(page, "ps_Progress").Progress == 1);

            string job = Assert.Single(Jobs());
            Assert.Contains("!IO1,0,25;", job);
        }

        [Fact]
        public void NameplateSendsTextAndBarcodeAsOneJobAndMovesToTheNextSerial()
        {
            var page = (IMPNameplateView)OpenImpPage("grd_Nameplate");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_Width"), "10");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_Height"), "5");
            Connect(page);
            List<IMPMarkingList> serials = page.model.MarkingList;

            AppRun.Tap(AppRun.Get<Button>(page, "btn_MarkingStart"));
            Until(() => serials[0].IsWork == 2);

            string job = Assert.Single(Jobs());
            // The text part (outline, move step 0.3 → 60) and then the barcode part.
            int text = job.IndexOf("!IO1,60,25;");
            Assert.True(text >= 0);
            Assert.True(job.IndexOf("!IO1,0,25;") > text);
            Assert.True(Host.Invoke(() => serials[1].IsCurrent));
        }

        [Fact]
        public void SerialPageWarnsOfAFormWithoutNumberAndSendsNothingWhileNotConnected()
        {
            ContentPage page = OpenImpPage("grd_Serial");
            AppRun.Type(AppRun.Get<Entry>(page, "txt_Form"), "");
            AppRun.Tap(AppRun.Get<Button>(page, "btn_WorkRangeSet"));
            Assert.Equal("나눔의 기준이 없습니다.", Assert.Single(Host.Alerts).Message);

            AppRun.Tap(AppRun.Get<Button>(page, "btn_MarkingStart"));
            Assert.False(File.Exists(AppRun.MachineLog));
        }
    }
}
