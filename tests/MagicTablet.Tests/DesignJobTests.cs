/*
 * Drives the whole app on the host through AppRun, as a user would, and checks what reaches the
 * SimulatedMachine's log file or the canvas. Each test starts a fresh app, then chains the helpers
 * in their needed order: OpenCanvas from the main menu, AddText, OpenToolPath, Connect to the
 * first listed machine, ChoosePreset, then Start, which taps Start and polls the log until the
 * job's tail arrives. The tests share App's statics, Host's alert and prompt queues and the
 * MAGICTABLET_PHOTO variable, so the photo tests clear that variable in finally. Shape checks
 * compare the width-over-height of the sent moves with that of the black ink painted on the
 * canvas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FormsHost;
using MagicTablet.Data;
using MagicTablet.Models;
using MagicTablet.View;
using MagicTablet.ViewModels;
using REDT.MK.Device;
using SkiaSharp;
using TouchTracking;
using Xamarin.Forms;
using Xunit;

namespace MagicTablet.Tests
{
    /// <summary>
    /// Flat, ring and pen jobs as a user does them: main menu, template or size, design on the
    /// canvas, tool-path page, connect to the simulated machine, Start.
    /// </summary>
    public class DesignJobTests
    {
        [Fact]
        public void FlatTextDesignIsSentAsHatching()
        {
            // A 50x30 plate; OpenCanvas adds this size to the template page's list when it is not
            // there.
            Page toolPath = ConnectedToolPathOfText("grd_Flat", "50x30");
            ChoosePreset(toolPath, App.Localization.Hatching);

            string job = Start(toolPath);

            // The log holds the beep the page writes once connected, then the job;
            // MachineCommand.Beep1 is itself "!BP1;", so two beeps lead.
            Assert.StartsWith(MachineCommand.Beep1 + "!BP1;IN;!TP1;!TT5;\r\n!PM0,0;\r\n!MH", job);
            Assert.DoesNotContain("9999", job);
            // The moves are read as points; more than 20 rules out an empty or near-empty job.
            var moves = Drawn.ZzMoves(job);
            Assert.True(moves.Count > 20);
            // The plate fits the design: the cut text has the proportions it has on the screen.
            Assert.InRange(Ratio(moves.Select(m => m.X), moves.Select(m => m.Y)) / ScreenRatio(toolPath), 0.95, 1.05);
            // "!VO;" is the line that ends a job for the machine, and the closing beep follows it.
            Assert.EndsWith("\r\n!VO;!BP1;\r\n", job);
        }

        [Fact]
        public void RingDesignIsSentAsRotaryHatchingWithTheRingDiameterAndItsMultiPoint()
        {
            // With no size given, the ring path takes the first saved size instead of adding one.
            Page toolPath = ConnectedToolPathOfText("grd_Ring");
            ChoosePreset(toolPath, App.Localization.Hatching);
            // The picked count 3 shows up as "!RA3;" in the job header.
            PickMultiPoint(toolPath, "Btn_MultiPoint", "Ctl_RingMultiPoint", "3");

            string job = Start(toolPath);

            // The diameter comes from the first saved size and is sent as the "D16" line.
            Assert.Equal(16, App.OptionSetting.RingDiameter);
            Assert.StartsWith(MachineCommand.Beep1 + "!CL1;!VB0,0;\r\nD16\r\n!RA3;\r\n", job);
            // A is turned into millimetres around the ring: a 16 mm ring is π·16 ≈ 50.27 mm round,
            // so A = 90 gives about 12.57 mm.
            var moves = Drawn.G01Moves(job);
            Assert.True(moves.Count > 20);
            // Around the ring (A, in degrees of a 16 mm ring) is across the screen.
            Assert.InRange(Ratio(moves.Select(m => m.A * Math.PI * 16 / 360), moves.Select(m => m.X)) / ScreenRatio(toolPath), 0.95, 1.05);
            // TrimEnd lets the log end with or without a line break; no closing beep is checked
            // here.
            Assert.EndsWith("\r\n!VO;", job.TrimEnd());
        }

        [Fact]
        public void RingSizeOfALonePointIsRefused()
        {
            AppRun.Start();
            // The ring entry opens the size page, not the template page.
            AppRun.Press(AppRun.Get<Grid>(AppRun.Page, "grd_Ring"));
            Page page = Assert.IsType<RingNPenSizeView>(AppRun.Page);
            // Keypad buttons are found by their CommandParameter, such as "back" or ".".
            Button Key(string key) => Find<Button>(page, b => (string)b.CommandParameter == key);
            // Loads the first saved size into the diameter field, so that its text can then be
            // erased.
            AppRun.Tap(Host.Invoke(() => (Button)AppRun.Get<StackLayout>(page, "st_SaveSizeList").Children[0]));
            // Back is tapped once per pass until the field is empty, whatever the length of the
            // saved size.
            while (Host.Invoke(() => AppRun.Get<Button>(page, "Btn_EntryDiameter").Text) != "")
                AppRun.Tap(Key("back"));
            // The field now holds only ".", a point with no digits.
            AppRun.Tap(Key("."));

            AppRun.Tap(Find<ImageButton>(page, b => Image(b) == "NextView.png"));

            // Next is refused with the no-size alert, and the size page stays open.
            Assert.Equal(App.Localization.NoSizeWaring, Host.Alerts.Last().Message);
            Assert.IsType<RingNPenSizeView>(AppRun.Page);
        }

        [Fact]
        public void PenDesignIsSentWithThePenDiameterAndItsMultiPoint()
        {
            // Like the ring, the pen path takes its first saved size.
            Page toolPath = ConnectedToolPathOfText("grd_Pen");
            ChoosePreset(toolPath, App.Localization.Hatching);
            // The pen's multi-point count is picked beside its Enable box.
            PickMultiPoint(toolPath, "Btn_Enable", "Ctl_PenMultiPoint", "2");

            string job = Start(toolPath);

            // Pen diameter 10 is sent as "D10", and the picked count 2 as "!RA2;".
            Assert.Equal(10, App.OptionSetting.PenDiameter);
            Assert.StartsWith(MachineCommand.Beep1 + "!CL1;!VB0,0;\r\nD10\r\n!RA2;\r\n", job);
            // A 10 mm pen is π·10 ≈ 31.42 mm round, so A = 90 gives about 7.85 mm.
            var moves = Drawn.G01Moves(job);
            Assert.True(moves.Count > 20);
            // Along the pen (X) is across the screen, around it (A, of a 10 mm pen) down.
            Assert.InRange(Ratio(moves.Select(m => m.X), moves.Select(m => m.A * Math.PI * 10 / 360)) / ScreenRatio(toolPath), 0.95, 1.05);
            Assert.EndsWith("\r\n!VO;", job.TrimEnd());
        }

        [Fact]
        public void PhotoFromTheLibraryIsStreamedDotByDotWithTheTailLast()
        {
            // The app must run first, because PhotoToPick writes into the data folder that Start
            // sets up.
            AppRun.Start();
            // A 40x40 black square in the middle of the white photo gives the dithered photo some
            // dots.
            PhotoToPick(new SKRectI(80, 80, 120, 120));
            try
            {
                // A small plate keeps the dithered photo (and so the stream) short.
                Page canvas = OpenCanvas("grd_Flat", "2x2");
                // The image button takes the photo whose path PhotoToPick put in
                // MAGICTABLET_PHOTO.
                AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_imageCreate"));
                Page toolPath = OpenToolPath(canvas);
                Connect(toolPath);
                ChoosePreset(toolPath, App.Localization.PhotoMarking);
                // Photo Marking picked as the tool path opens the photo setup; its OK closes it.
                AppRun.Tap(AppRun.Get<ImageButton>(toolPath, "btn_ToolPath"));
                // In the tool-path settings, the photo button is the one whose CommandParameter is
                // EngravingToolPath.PhotoMarking.
                AppRun.Tap(Find<Button>(AppRun.Get<ToolPathSettingControl>(toolPath, "ToolPathControl"), b => Equals(b.CommandParameter, EngravingToolPath.PhotoMarking)));
                var setup = AppRun.Get<PhotoMarkingControl>(toolPath, "ctl_PhotoMarking");
                // Shown checks the setup and all its parents, since a visible control inside a
                // hidden panel is not on screen.
                Assert.True(Shown(setup));
                AppRun.Tap(AppRun.Get<ImageButton>(setup, "btn_Ok"));
                Assert.False(Shown(setup));

                // The tail includes the closing beep, so the whole end is in the log before it is
                // read.
                string job = Start(toolPath, "!VO;!BP1;");

                Assert.StartsWith(MachineCommand.Beep1 + "!BP1;IN;!TP1;!TT5;\r\n!PM0,0;\r\n!MH", job);
                Assert.DoesNotContain("9999", job);
                var dots = Drawn.ZzMoves(job);
                Assert.NotEmpty(dots);
                // Each dot has either a positive Z or the -99 of the tail.
                Assert.All(dots, d => Assert.True(d.Z == -99 || d.Z > 0));
                // The last parsed dot is the -99 one, and the job end and beep follow it directly.
                Assert.EndsWith("!ZZ" + dots.Last().X + "," + dots.Last().Y + ",-99;\r\n!VO;!BP1;", job);
                AppRun.Idle();
                // Once the app is idle after the job, App.IsRunThread must be false.
                Assert.False(App.IsRunThread);
            }
            finally
            {
                // Cleared even when the test fails, so later tests in this process do not pick
                // this photo.
                Environment.SetEnvironmentVariable("MAGICTABLET_PHOTO", null);
            }
        }

        [Fact]
        public void DesignSavedUnderANameIsListedAndLoadsBack()
        {
            AppRun.Start();
            Page canvas = OpenCanvas("grd_Flat");
            AddText(canvas, "Sign");
            // The first prompt gets an empty name, which must be refused with the empty-name
            // alert.
            Host.PromptAnswers.Enqueue("");
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_SaveImage2"));
            Assert.Equal(App.Localization.NameEmpty, Host.Alerts.Last().Message);
            // The second save uses "Mine" and succeeds.
            Host.PromptAnswers.Enqueue("Mine");
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_SaveImage2"));
            Assert.Equal(App.Localization.SaveSucces, Host.Alerts.Last().Message);

            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_Load"));
            var list = AppRun.Get<ListView>(AppRun.Page, "listView");
            // Single also proves that the refused save left no entry.
            var saved = Host.Invoke(() => list.ItemsSource.Cast<DBSaveList>().Single());
            Assert.Equal("Mine", saved.Name);
            // The row view comes from the list's templated cells, built from its item template.
            var row = Host.Invoke(() => (ViewCell)((ITemplatedItemsView<Cell>)list).TemplatedItems[0]);
            // The row's first image button loads the design.
            AppRun.Tap(Find<ImageButton>(row.View, b => true));
            Thread.Sleep(500);
            AppRun.Idle();

            // Loading returns to the same canvas page, whose one element is the saved text.
            Assert.Same(canvas, AppRun.Page);
            var text = Assert.IsType<TouchManipulationText>(Assert.Single(Elements(canvas)));
            Assert.Equal("Sign", text.InputText);
        }

        [Fact]
        public void StampFromTheTemplateBoxIsAddedToTheCanvas()
        {
            AppRun.Start();
            Page canvas = OpenCanvas("grd_Flat");
            var box = AppRun.Get<SelectTemplateBoxControl>(canvas, "SelectTemplateBoxControl");

            // The first sample in the box is selected, then the create button adds it.
            AppRun.Tap(Find<ImageButton>(AppRun.Get<Grid>(box, "grd_TemplateSample"), b => true));
            AppRun.Tap(AppRun.Get<Button>(box, "btn_TemplateImageCreate"));

            // The canvas started empty, so its one element is the stamp.
            Assert.Single(Elements(canvas));
        }

        [Fact]
        public void VerticalTextShowsItsLettersApartTopToBottom()
        {
            AppRun.Start();
            Page canvas = OpenCanvas("grd_Flat");
            AddText(canvas, "ABC");
            var line = Ink(canvas);
            var settings = AppRun.Get<SelectTextSettingControl>(canvas, "SelectTextViewControl");
            // The toggle is fired through its tap recognizer, as TapToggle does.
            TapToggle(AppRun.Get<MagicTablet.Controls.ToggleButton>(settings, "tg_SelectVertical"));

            // The letters stand one under another: the column is three letters of the line tall.
            Assert.InRange(Ratio(Ink(canvas).Select(p => p.Y), line.Select(p => p.Y)), 2.9, 3.2);
        }

        [Fact]
        public void MaskCutsThePhotoOutsideItsShape()
        {
            AppRun.Start();
            // The whole photo is black, so any transparent pixel afterwards was cut by the mask.
            PhotoToPick(new SKRectI(0, 0, 200, 200));
            try
            {
                Page canvas = OpenCanvas("grd_Flat");
                AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_imageCreate"));
                AppRun.Tap(Find<ImageButton>(canvas, b => Image(b) == "MaskImage.png"));
                Page mask = AppRun.Page;
                // The page lays out its mask samples 300 ms after it opens.
                Thread.Sleep(500);
                AppRun.Idle();
                // Sample 0 of the mask grid, found by its CommandParameter.
                AppRun.Tap(Find<ImageButton>(AppRun.Get<Grid>(mask, "Grid_MaskSample"), b => Equals(b.CommandParameter, 0)));
                AppRun.Tap(Find<ImageButton>(mask, b => Image(b) == "CheckApply.png"));

                // The top-left corner lies outside the sample's shape, so its alpha must be 0.
                Assert.Equal(0, Elements(canvas).Single().Bitmap.GetPixel(0, 0).Alpha);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MAGICTABLET_PHOTO", null);
            }
        }

        [Fact]
        public void UndoAndRedoRestoreTheElementList()
        {
            AppRun.Start();
            Page canvas = OpenCanvas("grd_Flat");
            AddText(canvas, "A");
            AddText(canvas, "B");
            // Each text is added as its own element, in order.
            Assert.Equal(new[] { "A", "B" }, Texts(canvas));

            // Delete removes B, the last one added.
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "Btn_ElementDelete"));
            Assert.Equal(new[] { "A" }, Texts(canvas));
            // The first undo brings back B, and the second undoes B's adding.
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "Btn_undo"));
            Assert.Equal(new[] { "A", "B" }, Texts(canvas));
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "Btn_undo"));
            Assert.Equal(new[] { "A" }, Texts(canvas));
            // Redo replays in the same order: first B's adding, then its delete.
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "Btn_Redo"));
            Assert.Equal(new[] { "A", "B" }, Texts(canvas));
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "Btn_Redo"));
            Assert.Equal(new[] { "A" }, Texts(canvas));

            // A drag after the redo is undone like any other.
            float before = Elements(canvas).Single().Matrix.TransX;
            // A 50-unit drag changes TransX, and one undo must restore the value read before it.
            Drag(canvas, 50);
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "Btn_undo"));
            Assert.Equal(before, Elements(canvas).Single().Matrix.TransX);
        }

        [Fact]
        public void EmptyCanvasHasNoToolPathAndStartWithoutMachineOnlyWarns()
        {
            AppRun.Start();
            Page canvas = OpenCanvas("grd_Flat");
            // With no element on the canvas, the tool path is refused and the canvas stays.
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_OnToolPath"));
            Assert.Same(canvas, AppRun.Page);
            Assert.Equal(App.Localization.NotPaintCanvas, Host.Alerts.Last().Message);

            AddText(canvas, "T");
            Page toolPath = OpenToolPath(canvas);
            // Start with no machine linked only warns.
            AppRun.Tap(AppRun.Get<Button>(toolPath, "Btn_StartEngraving"));
            Assert.Equal(App.Localization.NotConnectBlue, Host.Alerts.Last().Message);
            // SimulatedMachine appends to its log only on a write over an open link, and Start
            // gave a fresh data folder, so the file must not exist.
            Assert.False(File.Exists(AppRun.MachineLog));
        }

        [Fact]
        public async Task SendCutByALostLinkResumesAfterReconnecting()
        {
            Page toolPath = ConnectedToolPathOfText("grd_Flat");
            ChoosePreset(toolPath, App.Localization.Hatching);

            // The link drops while the job is being sent; the user answers the resend question with OK.
            Host.AlertAnswers.Enqueue(true);
            AppRun.Tap(AppRun.Get<Button>(toolPath, "Btn_StartEngraving"));
            // Waiting for more than 1000 bytes makes the drop land mid-job; Wait gives up after
            // about 30 s.
            Wait(() => File.Exists(AppRun.MachineLog) && new FileInfo(AppRun.MachineLog).Length > 1000);
            // What the machine got when the link dropped, read before the page can reconnect and resume.
            string cut = null;
            // ??= keeps what was logged at the first disconnect; a later one cannot overwrite it.
            App.DeviceControl.DeviceDisConnected += (sender, e) => cut ??= File.ReadAllText(AppRun.MachineLog);
            // Closing the link from the test acts as the dropped link; the page must then ask to
            // resend and reconnect.
            await App.DeviceControl.DisConnectAsync();
            // Waits for the end of the resumed job.
            Wait(() => File.ReadAllText(AppRun.MachineLog).Contains("!VO;"));
            AppRun.Idle();

            string job = File.ReadAllText(AppRun.MachineLog);
            Assert.Equal(App.Localization.ReSendData, Host.Alerts.Last().Message);
            Assert.True(App.DeviceControl.IsConnected);
            Assert.DoesNotContain("!VO;", cut);
            // The resumed send follows the cut part directly, starting with the beep written on
            // reconnecting.
            Assert.StartsWith(cut + MachineCommand.Beep1, job);
            Assert.EndsWith("\r\n!VO;!BP1;\r\n", job);
        }

        /// <summary>A white 200x200 photo with a black block: the one the stand-in photo library returns when picked.</summary>
        static void PhotoToPick(SKRectI block)
        {
            // Written into the app's data folder, so AppRun.Start must already have run.
            string photo = Path.Combine(AppRun.DataFolder, "photo.png");
            using (var bmp = Drawn.Blocks(200, 200, block))
            using (var file = File.Create(photo))
                bmp.Encode(file, SKEncodedImageFormat.Png, 100);
            // The photo library reads this variable; it stays set until the test clears it.
            Environment.SetEnvironmentVariable("MAGICTABLET_PHOTO", photo);
        }

        /// <summary>A fresh app, a text "T" designed from the menu entry, its tool-path page connected to the machine.</summary>
        static Page ConnectedToolPathOfText(string menuEntry, string size = "30x30")
        {
            AppRun.Start();
            Page canvas = OpenCanvas(menuEntry, size);
            AddText(canvas, "T");
            Page toolPath = OpenToolPath(canvas);
            Connect(toolPath);
            return toolPath;
        }

        /// <summary>
        /// Main menu entry, then the first template, the size (added first when not listed) and the empty
        /// sample (flat), or the first saved size (ring, pen).
        /// </summary>
        static Page OpenCanvas(string menuEntry, string size = "30x30")
        {
            // Menu entries are pressed through their touch effect, not tapped.
            AppRun.Press(AppRun.Get<Grid>(AppRun.Page, menuEntry));
            Page page = AppRun.Page;
            // Flat goes through the template page; ring and pen go straight to a size page.
            if (page is SelectTemplateView)
            {
                AppRun.Tap(Host.Invoke(() => (ImageButton)AppRun.Get<Grid>(page, "Grid_Templet").Children[0]));
                var sizes = AppRun.Get<Grid>(page, "Grid_Size");
                // The size is matched by its button text, such as "50x30".
                if (!Host.Invoke(() => sizes.Children.OfType<Button>().Any(b => b.Text == size)))
                {
                    AppRun.Tap(AppRun.Get<ImageButton>(page, "Btn_AddSize"));
                    var add = AppRun.Get<SampleSizeControl>(page, "SizeAddControl");
                    // "50x30" gives 50 as the start size and 30 as the end size.
                    AppRun.Type(AppRun.Get<Entry>(add, "Txt_StartSize"), size.Split('x')[0]);
                    AppRun.Type(AppRun.Get<Entry>(add, "Txt_EndSize"), size.Split('x')[1]);
                    AppRun.Tap(Find<ImageButton>(add, b => true));
                }
                // The size's button is tapped whether it was listed already or was just added.
                AppRun.Tap(Host.Invoke(() => sizes.Children.OfType<Button>().First(b => b.Text == size)));
                var tile = Host.Invoke(() => (TempletPrevealControl)AppRun.Get<Grid>(AppRun.Page, "Grd_SampleView").Children[0]);
                // A tap, quicker than the tile's long press (which asks to delete the sample).
                var press = AppRun.Get<Grid>(tile, "grd_PressTemplet");
                var effect = Host.Invoke(() => press.Effects.OfType<TouchEffect>().First());
                Host.Invoke(() =>
                {
                    // Both actions run in one UI-thread call with no wait between them.
                    effect.OnTouchAction(press, new TouchActionEventArgs(1, TouchActionType.Pressed, Point.Zero, true));
                    effect.OnTouchAction(press, new TouchActionEventArgs(1, TouchActionType.Released, Point.Zero, false));
                });
                AppRun.Idle();
            }
            else
            {
                AppRun.Tap(Host.Invoke(() => (Button)AppRun.Get<StackLayout>(page, "st_SaveSizeList").Children[0]));
                AppRun.Tap(Find<ImageButton>(page, b => Image(b) == "NextView.png"));
            }
            // Every path must end on the canvas page.
            Assert.IsType<DrawCanvasView>(AppRun.Page);
            return AppRun.Page;
        }

        static void AddText(Page canvas, string text)
        {
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_Text"));
            var control = AppRun.Get<TextCreateControl>(canvas, "TextCreateControl");
            AppRun.Type(AppRun.Get<Entry>(control, "txt_InputText"), text);
            AppRun.Tap(AppRun.Get<Button>(control, "btn_TextCreate"));
        }

        static Page OpenToolPath(Page canvas)
        {
            AppRun.Tap(AppRun.Get<ImageButton>(canvas, "btn_OnToolPath"));
            Assert.IsType<ToolPassView>(AppRun.Page);
            // The page measures its preview 700 ms after it opens.
            Thread.Sleep(800);
            AppRun.Idle();
            return AppRun.Page;
        }

        /// <summary>Search, then tap the first machine of the device list.</summary>
        static void Connect(Page toolPath)
        {
            AppRun.Tap(Find<ImageButton>(toolPath, b => Image(b) == "BlueSreach.png"));
            // The device list is the ListView bound to DeviceControl.Devices, which the search
            // fills.
            var devices = Find<ListView>(toolPath, l => l.ItemsSource == App.DeviceControl.Devices);
            // The connect runs off the UI thread, so Wait polls IsConnected after the row tap.
            Host.Invoke(() => devices.NotifyRowTapped(0, null));
            Wait(() => App.DeviceControl.IsConnected);
        }

        /// <summary>
        /// StartsWith lets a preset's button carry more text after the name; the first match is
        /// taken.
        /// </summary>
        static void ChoosePreset(Page toolPath, string name) =>
            AppRun.Tap(Host.Invoke(() => AppRun.Get<StackLayout>(toolPath, "ST_EngravigOption").Children.OfType<Button>().First(b => b.Text.StartsWith(name))));

        /// <summary>Ticks the multi-point box, opens the picker with the button beside it and picks the count.</summary>
        static void PickMultiPoint(Page toolPath, string buttonName, string pickerName, string count)
        {
            var button = AppRun.Get<Button>(toolPath, buttonName);
            // The box is the CheckBox whose parent layout also holds the button.
            var box = Find<CheckBox>(toolPath, c => ((Layout<Xamarin.Forms.View>)c.Parent).Children.Contains(button));
            Host.Invoke(() => box.IsChecked = true);
            AppRun.Tap(button);
            var picker = AppRun.Get<MultiPointControl>(toolPath, pickerName);
            // The picker must be showing before a count is picked.
            Assert.True(Host.Invoke(() => picker.IsVisible));
            AppRun.Tap(Find<Button>(picker, b => b.Text == count));
            // The button then shows the picked count.
            Assert.Equal(count, Host.Invoke(() => button.Text));
        }

        /// <summary>Start, then the job as the machine received it, once its end has arrived.</summary>
        static string Start(Page toolPath, string tail = "!VO;")
        {
            AppRun.Tap(AppRun.Get<Button>(toolPath, "Btn_StartEngraving"));
            // Polls the whole log for the tail; Idle then lets the page finish reacting before the
            // log is read once more.
            Wait(() => File.Exists(AppRun.MachineLog) && File.ReadAllText(AppRun.MachineLog).Contains(tail));
            AppRun.Idle();
            return File.ReadAllText(AppRun.MachineLog);
        }

        /// <summary>Width over height of what the values span.</summary>
        static double Ratio(IEnumerable<double> across, IEnumerable<double> down) =>
            (across.Max() - across.Min()) / (down.Max() - down.Min());

        static void TapToggle(MagicTablet.Controls.ToggleButton toggle)
        {
            // The toggle's first recognizer is cast to a tap and fired; any other kind of first
            // recognizer throws.
            Host.Invoke(() => ((TapGestureRecognizer)toggle.GestureRecognizers[0]).SendTapped(toggle));
            AppRun.Idle();
        }

        /// <summary>A finger on the middle of the one element, moved across by the given view units.</summary>
        static void Drag(Page canvas, double across)
        {
            var view = AppRun.Get<SkiaSharp.Views.Forms.SKCanvasView>(canvas, "canvasView");
            var element = Elements(canvas).Single();
            // Element centres are in surface pixels, and Width over CanvasSize.Width is 1/density,
            // so at a density of 2 they are halved into view units.
            double toView = Host.Invoke(() => view.Width / view.CanvasSize.Width);
            var from = new Point(element.CenterX * toView, element.CenterY * toView);
            // The touch goes to the view's parent, which carries the TouchEffect that Touch looks
            // for.
            var area = (Element)view.Parent;
            AppRun.Touch(area, from, TouchActionType.Pressed);
            AppRun.Touch(area, from.Offset(across, 0), TouchActionType.Moved, TouchActionType.Released);
        }

        /// <summary>Width over height of the black design as painted on the canvas the tool-path page came from.</summary>
        static double ScreenRatio(Page toolPath)
        {
            // The canvas stays under the tool-path page in the navigation stack, and Single needs
            // exactly one there.
            var ink = Ink(Host.Invoke(() => toolPath.Navigation.NavigationStack.OfType<DrawCanvasView>().Single()));
            return Ratio(ink.Select(p => p.X), ink.Select(p => p.Y));
        }

        /// <summary>The black pixels of the design as painted on the canvas.</summary>
        static List<(double X, double Y)> Ink(Page canvas)
        {
            using var bmp = SKBitmap.FromImage(AppRun.Get<SkiaSharp.Views.Forms.SKCanvasView>(canvas, "canvasView").LastImage);
            var ink = new List<(double X, double Y)>();
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                {
                    // Not the grey lattice nor the red selection border.
                    SKColor c = bmp.GetPixel(x, y);
                    // Pixel coordinates scale by the density in both directions, so the
                    // width-over-height ratios are unaffected.
                    if (c.Alpha > 20 && c.Red < 100)
                        ink.Add((x, y));
                }
            return ink;
        }

        /// <summary>Whether the element and every element around it are visible.</summary>
        static bool Shown(Element element) => Host.Invoke(() =>
        {
            // Walks up the parents, starting with the element itself.
            for (; element != null; element = element.Parent)
                if (element is VisualElement visual && !visual.IsVisible)
                    return false;
            return true;
        });

        /// <summary>
        /// Copied to a list on the UI thread, so the test never enumerates the app's collection
        /// while it changes.
        /// </summary>
        static List<TouchManipulationBitmap> Elements(Page canvas) => Host.Invoke(() =>
            AppRun.Get<MarkingData>(canvas, "m_markingdata").BitmapCollection.ToList());

        /// <summary>
        /// Cast throws if any element is not a text.
        /// </summary>
        static string[] Texts(Page canvas) => Elements(canvas).Cast<TouchManipulationText>().Select(t => t.InputText).ToArray();

        /// <summary>
        /// Null when the source is not a file.
        /// </summary>
        static string Image(ImageButton button) => (button.Source as FileImageSource)?.File;

        /// <summary>
        /// First throws when nothing matches, which fails the test at that point.
        /// </summary>
        static T Find<T>(Element root, Func<T, bool> match) where T : Element =>
            Host.Invoke(() => root.Descendants().OfType<T>().First(match));

        static void Wait(Func<bool> done)
        {
            // Up to 300 polls 100 ms apart, about 30 s; the final assert checks once more, so a
            // timeout fails the test.
            for (int i = 0; i < 300 && !done(); i++)
                Thread.Sleep(100);
            Assert.True(done());
        }
    }
}
