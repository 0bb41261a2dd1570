/*
 * Opens each main-menu job by pressing its grid, drives the page it opens through AppRun and Host,
 * and checks the resulting page, App state, stored properties and databases. Each test begins with
 * AppRun.Start. Controls are found by name, by walking the logical tree, or by their image file.
 * UI elements are read and changed only inside Host.Invoke, and AppRun.Idle runs after each step.
 * A yes/no question is answered by queuing the answer with AnswerApplyAlert before the tap that
 * raises it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FormsHost;
using MagicTablet.Data;
using MagicTablet.Localization;
using MagicTablet.Models;
using MagicTablet.View;
using MagicTablet.View.Page;
using MagicTablet.ViewModels;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

namespace MagicTablet.Tests
{
    /// <summary>
    /// The main menu's other jobs, each opened by a touch on its menu entry: saved designs, last job, setup and
    /// language, fonts, templates, manual, info (with the hidden last tool-path page) and exit.
    /// </summary>
    public class MenuJobTests
    {
        /// <summary>
        /// Fails unless the current page is the main menu. Each use therefore both checks where
        /// navigation stands and gives the page to search.
        /// </summary>
        static MainPageView Main => Assert.IsType<MainPageView>(AppRun.Page);

        /// <summary>Touches the main menu's entry (its grid) and returns the page it opened.</summary>
        static T Open<T>(string grid) where T : Page
        {
            AppRun.Press(AppRun.Get<Grid>(Main, grid));
            // The type check is an assertion: if the touch opened another page type, or stayed on
            // the menu, the test fails here rather than at a later lookup.
            return Assert.IsType<T>(AppRun.Page);
        }

        /// <summary>
        /// Pops one page and discards the task. AppRun.Idle then lets the pop and the page events
        /// finish before the test goes on.
        /// </summary>
        static void Back()
        {
            Host.Invoke(() => { _ = AppRun.Page.Navigation.PopAsync(); });
            AppRun.Idle();
        }

        /// <summary>
        /// Returns to the main menu so that Main and Open can be used again.
        /// </summary>
        static void Home()
        {
            Host.Invoke(() => { _ = AppRun.Page.Navigation.PopToRootAsync(); });
            AppRun.Idle();
        }

        /// <summary>App.DisplayAlertAnswer's Apply button is the alert's accept button.</summary>
        static void AnswerApplyAlert(bool apply) => Host.AlertAnswers.Enqueue(apply);

        /// <summary>
        /// Collects every element of type T under root, root included, depth first through the
        /// logical children. Tests pick results by position, so this order matters:
        /// All&lt;Entry&gt;(setup)[0] is the entry that changes SizeGap.
        /// </summary>
        static List<T> All<T>(Element root)
        {
            var found = new List<T>();
            void Walk(Element element)
            {
                if (element is T t)
                    found.Add(t);
                foreach (Element child in ((IElementController)element).LogicalChildren)
                    Walk(child);
            }
            // The whole walk runs in one Host.Invoke; the list is then used outside it.
            Host.Invoke(() => Walk(root));
            return found;
        }

        /// <summary>The view of a list's row as the platform would realise it (its template bound to the item).</summary>
        static Xamarin.Forms.View Row(ListView list, int index) =>
            Host.Invoke(() => ((ViewCell)((ITemplatedItemsView<Cell>)list).TemplatedItems[index]).View);

        /// <summary>A finger's tap on a list's row.</summary>
        static void TapRow(ListView list, int index)
        {
            // Passing a null cell still raises the row's tap as a finger would, and Idle lets the
            // page's handlers run.
            Host.Invoke(() => list.NotifyRowTapped(index, null));
            AppRun.Idle();
        }

        /// <summary>Waits for what the page does after a delay that no handler awaits (a started, unawaited task).</summary>
        static void Until(System.Func<bool> done)
        {
            // Polls at most 50 times with 100 ms sleeps, about five seconds. It never fails by
            // itself: on timeout the caller's next assertion reports the failure.
            for (int i = 0; i < 50 && !Host.Invoke(done); i++)
            {
                Thread.Sleep(100);
                AppRun.Idle();
            }
        }

        /// <summary>
        /// Last throws if no alert has been shown yet.
        /// </summary>
        static string LastAlert => Host.Alerts.Last().Message;

        /// <summary>
        /// A plain black canvas element of the given pixel size; the two 10s are passed to the
        /// constructor as they stand.
        /// </summary>
        static TouchManipulationBitmap Element(int width, int height)
        {
            var bitmap = new SKBitmap(width, height);
            using (var canvas = new SKCanvas(bitmap))
                canvas.Clear(SKColors.Black);
            return new TouchManipulationBitmap(bitmap, 10, 10);
        }

        [Fact]
        public async Task SavedDesignsOpenAndRemoveAndTheLastJobReopens()
        {
            AppRun.Start();

            // With nothing kept yet, the last-job entry only alerts, and the menu stays open.
            AppRun.Press(AppRun.Get<Grid>(Main, "grd_LastJob"));
            Assert.Equal(App.Localization.LastJobNot, LastAlert);
            Assert.IsType<MainPageView>(AppRun.Page);

            // Two designs saved and one kept as the last job, as the canvas saves them.
            App.CreateMarkingType = 1;
            App.TempletLatticeWidth = 30;
            App.TempletLatticeHeight = 20;
            Assert.True(await LoadNSave.DataBaseSave(new List<TouchManipulationBitmap> { Element(40, 30) }, "Ring A", "PlateSample", 300, 200));
            Assert.True(await LoadNSave.DataBaseSave(new List<TouchManipulationBitmap> { Element(20, 20) }, "Ring B", "PlateSample", 300, 200));
            // The marking type is switched between the saves: the designs reopen with 1 and the
            // last job with 2, so each save keeps the type that was current when it was made.
            App.CreateMarkingType = 2;
            Assert.True(await LoadNSave.LastDataSave(new List<TouchManipulationBitmap> { Element(20, 10), Element(5, 5) }, "Last", "PlateSample", 400, 250));
            // Reset to 0 so that a reopen that restores the type shows up in the later checks.
            App.CreateMarkingType = 0;

            var inquiry = Open<DBInquiryTableView>("grd_DB");
            var list = AppRun.Get<ListView>(inquiry, "listView");
            // Only the two DataBaseSave designs are listed, in save order; the LastDataSave design
            // is not among them.
            Assert.Equal(new[] { "Ring A", "Ring B" }, Host.Invoke(() => list.ItemsSource.Cast<DBSaveList>().Select(d => d.Name).ToArray()));

            // Dismissing the question with the back key removes nothing.
            AppRun.Tap(All<ImageButton>(Row(list, 1))[0]);
            // No answer was queued, so the first image button of a row (remove) leaves both
            // designs in place.
            Assert.Equal(2, Host.Invoke(() => list.ItemsSource.Cast<DBSaveList>().Count()));

            // Remove: the design is gone from the list and from the database.
            AnswerApplyAlert(true);
            // Same button, now with the accept answer queued; the row view is read again from the
            // template.
            AppRun.Tap(All<ImageButton>(Row(list, 1))[0]);
            Assert.Equal(new[] { "Ring A" }, Host.Invoke(() => list.ItemsSource.Cast<DBSaveList>().Select(d => d.Name).ToArray()));
            // The removed name no longer has any rows in the database.
            Assert.Empty(await App.Database.GetDrawsAsync("Ring B"));

            // Select: the design opens on the canvas with its size and marking type.
            AppRun.Tap(All<ImageButton>(Row(list, 0))[1]);
            // The second image button of a row opens its design on the canvas.
            var canvas = Assert.IsType<DrawCanvasView>(AppRun.Page);
            Assert.Equal((300, 200, 1), (App.TempletWidth, App.TempletHeight, App.CreateMarkingType));
            var elements = AppRun.Get<MarkingData>(canvas, "m_markingdata").BitmapCollection;
            // The elements are added after a delay that no handler awaits, so the count is only
            // read once Until has seen one.
            Until(() => elements.Count > 0);
            Assert.Single(elements);

            Home();

            // Last job: the kept design reopens with its size and marking type.
            canvas = Open<DrawCanvasView>("grd_LastJob");
            // The last job also restores a back margin of 0 along with its size and type.
            Assert.Equal((400, 250, 2, 0), (App.TempletWidth, App.TempletHeight, App.CreateMarkingType, App.BackMargin));
            elements = AppRun.Get<MarkingData>(canvas, "m_markingdata").BitmapCollection;
            Until(() => elements.Count > 0);
            Assert.Equal(2, elements.Count);
        }
    
        [Fact]
        public void SetupKeepsAppliedValuesAndLanguageAndCancelKeepsTheOldOnes()
        {
            AppRun.Start();
            // Kept so that the value after Cancel can be compared with it.
            int sizeGap = App.OptionSetting.SizeGap;

            var setup = Open<IntervalSettingView>("grd_Setting");
            Entry size = All<Entry>(setup)[0];
            AppRun.Type(size, "x1");
            // Non-numeric input is refused: the entry goes back to the stored value.
            Assert.Equal(sizeGap.ToString(), Host.Invoke(() => size.Text));
            AppRun.Type(size, "7");
            // The typed value reaches App.OptionSetting at once, before Apply; the Cancel below is
            // what restores it.
            Assert.Equal(7, App.OptionSetting.SizeGap);
            AppRun.Tap(AppRun.Get<ImageButton>(setup, "Btn_Cancel"));
            Assert.IsType<MainPageView>(AppRun.Page);
            Assert.Equal(sizeGap, App.OptionSetting.SizeGap);

            setup = Open<IntervalSettingView>("grd_Setting");
            // The second entry is the letter gap, as the check after Apply shows.
            AppRun.Type(All<Entry>(setup)[1], "9");
            Host.Invoke(() => AppRun.Get<Picker>(setup, "pk_Language").SelectedIndex = 2);
            AppRun.Idle();
            // Picking index 2 relabels the open page in Japanese at once, before Apply.
            Assert.Equal(new LocalizationJapan().SizeInterval, Host.Invoke(() => AppRun.Get<Label>(setup, "lb_SizeInterval").Text));
            Host.Invoke(() => AppRun.Get<Picker>(setup, "pk_Product").SelectedIndex = 0);
            AppRun.Tap(AppRun.Get<ImageButton>(setup, "Btn_Apply"));

            Assert.IsType<LocalizationJapan>(App.Localization);
            Assert.Equal(9, App.OptionSetting.LetterGap);
            var properties = Application.Current.Properties;
            // Apply writes the letter gap, language index and product index into
            // Application.Current.Properties as ints.
            Assert.Equal((9, 2, 0), ((int)properties["LetterGap"], (int)properties["Language"], (int)properties["Product"]));
            Assert.Equal(new LocalizationJapan().Manual, Host.Invoke(() => AppRun.Get<Label>(Main, "Lb_Manual").Text));
            // With product 0 applied, the main menu hides its ring entry.
            Assert.False(Host.Invoke(() => AppRun.Get<Grid>(Main, "grd_Ring").IsVisible));

            // The next start reads them back.
            AppRun.Start(AppRun.DataFolder);
            Assert.IsType<LocalizationJapan>(App.Localization);
            Assert.Equal((9, 0), (App.OptionSetting.LetterGap, App.ProductIndex));
        }

        [Fact]
        public async Task FontsAreAddedFromTheSystemListDeletedAndKept()
        {
            AppRun.Start();
            var fonts = Open<FontSetupView>("grd_Font");
            // Two lists share the name lv_FontSelector: the one inside FontChangeControl offers
            // the system fonts, and the one on the page holds the fonts in use.
            var system = AppRun.Get<ListView>(AppRun.Get<FontSelectControl>(fonts, "FontChangeControl"), "lv_FontSelector");
            var used = AppRun.Get<ListView>(fonts, "lv_FontSelector");
            List<string> Names(ListView list) => Host.Invoke(() => list.ItemsSource.Cast<Fonts>().Select(f => f.FontName).ToList());
            List<string> before = Names(used);

            // The first system font not already in use. If every font were in use, FindIndex gives
            // -1 and the next line throws.
            int added = Names(system).FindIndex(name => !before.Contains(name));
            string addedName = Names(system)[added];
            TapRow(system, added);
            AppRun.Tap(AppRun.Get<ImageButton>(fonts, "Btn_FontAdd"));
            TapRow(used, 0);
            AppRun.Tap(AppRun.Get<ImageButton>(fonts, "Btn_FontDelete"));
            // Deleting row 0 drops the first font in use and adding appends, so the expected list
            // is the old one without its head, with the new font at the end.
            List<string> after = before.Skip(1).Append(addedName).ToList();
            Assert.Equal(after, Names(used));

            // The apply button is found by its image; Single fails unless exactly one button shows
            // it.
            AppRun.Tap(All<ImageButton>(fonts).Single(b => b.Source is FileImageSource file && file.File == "CheckApply.png"));
            Assert.IsType<MainPageView>(AppRun.Page);
            Assert.Equal(after, App.TxtData.FontList.Select(f => f.FontName));
            // After Apply, App's font list and the font database hold the same names in the same
            // order.
            Assert.Equal(after, (await App.FontDataDB.GetDrawsAsync()).Select(f => f.FontName));
        }
    
        [Fact]
        public async Task ManualInfoAndTheLastToolPathPageDoTheirJobsAndExitAsksFirst()
        {
            AppRun.Start();

            var manual = Open<ManualView>("grd_Manual");
            string Slide() => Host.Invoke(() => ((FileImageSource)AppRun.Get<Image>(manual, "img_Manual").Source).File);
            Assert.Equal("SlideEng_1.PNG", Slide());
            AppRun.Tap(AppRun.Get<ImageButton>(manual, "Btn_Right"));
            AppRun.Tap(AppRun.Get<ImageButton>(manual, "Btn_Right"));
            // Two steps right from slide 1 reach slide 3, and one step left comes back to 2.
            Assert.Equal("SlideEng_3.PNG", Slide());
            AppRun.Tap(AppRun.Get<ImageButton>(manual, "Btn_Left"));
            Assert.Equal("SlideEng_2.PNG", Slide());
            Back();

            var info = Open<AppInfoView>("grd_info");
            var list = AppRun.Get<ListView>(info, "listView");
            // The info rows in order; row 1 opens the policy page and row 2 the home page, both in
            // PolicyNHomeView's web view.
            Assert.Equal(new[] { "Ver", "Policy", "Homepage", "Copyright" }, Host.Invoke(() => list.ItemsSource.Cast<Contact>().Select(c => c.Unquie).ToArray()));
            TapRow(list, 1);
            var web = AppRun.Get<WebView>(Assert.IsType<PolicyNHomeView>(AppRun.Page), "WebDisplay");
            Assert.Equal("https://www.vendor.example/en/privacy-policy/", Host.Invoke(() => ((UrlWebViewSource)web.Source).Url));
            Back();
            TapRow(list, 2);
            web = AppRun.Get<WebView>(Assert.IsType<PolicyNHomeView>(AppRun.Page), "WebDisplay");
            Assert.Equal("https://www.vendor.example/en", Host.Invoke(() => ((UrlWebViewSource)web.Source).Url));
            Back();

            // The settings the tool-path page keeps for flat marking (stored as it stores them).
            App.CreateMarkingType = 0;
            // Stored as the tool-path page stores it: the struct's bytes (StructToBytes) turned
            // into a string (ByteToString).
            App.SaveToolPathFlat = UitllTrans.ByteToString(UitllTrans.StructToBytes(new EngravingDataStruct { Speed = 3, Depth = 2 }));
            var title = AppRun.Get<Button>(info, "btntag");
            for (int i = 0; i < 10; i++)
                AppRun.Tap(title);
            // After ten taps on the title button, the hidden last tool-path button is visible.
            Assert.True(Host.Invoke(() => AppRun.Get<Button>(info, "btnLastToolPath").IsVisible));
            AppRun.Tap(AppRun.Get<Button>(info, "btnLastToolPath"));
            var last = Assert.IsType<LastToolPathView>(AppRun.Page);
            string shown = Host.Invoke(() => AppRun.Get<Label>(last, "lblToolPath").Text);
            // The label shows the stored struct's fields as "name": value text.
            Assert.Contains("\"Speed\": 3", shown);
            Assert.Contains("\"Depth\": 2", shown);
            AppRun.Tap(AppRun.Get<Button>(last, "btnCopy"));
            // Copy puts exactly the label's text on the clipboard.
            Assert.Equal(shown, await Xamarin.Essentials.Clipboard.GetTextAsync());
            AppRun.Tap(AppRun.Get<Button>(last, "btnClose"));
            Assert.IsType<AppInfoView>(AppRun.Page);
            Home();

            // Exit asks first; Cancel keeps the program.
            AnswerApplyAlert(false);
            // With Cancel queued, the exit question is shown and the main menu stays.
            AppRun.Press(AppRun.Get<Grid>(Main, "grd_Exit"));
            Assert.Equal(App.Localization.ExitProgram, LastAlert);
            Assert.IsType<MainPageView>(AppRun.Page);
        }
    
        /// <summary>
        /// The first image button whose source file is the given image; First throws if there is
        /// none. Each button's source is read inside its own Host.Invoke.
        /// </summary>
        static ImageButton ButtonOf(Element root, string image) =>
            All<ImageButton>(root).First(b => Host.Invoke(() => b.Source is FileImageSource file && file.File == image));

        [Fact]
        public async Task TemplatesAndSizesAreAddedAndDeletedAndTheChoiceOpensTheCanvasWithItsSize()
        {
            AppRun.Start();
            var select = Open<SelectTemplateView>("grd_Flat");
            // The flat entry sets marking type 0.
            Assert.Equal(0, App.CreateMarkingType);
            var templets = AppRun.Get<Grid>(select, "Grid_Templet");
            var sizes = AppRun.Get<Grid>(select, "Grid_Size");
            List<string> Templets() => Host.Invoke(() => templets.Children.OfType<ImageButton>().Select(b => (string)b.CommandParameter).ToList());
            List<string> Sizes() => Host.Invoke(() => sizes.Children.OfType<Button>().Select(b => b.Text).ToList());
            ImageButton Templet(string name) => Host.Invoke(() => templets.Children.OfType<ImageButton>().First(b => (string)b.CommandParameter == name));
            Button Size(string size) => Host.Invoke(() => sizes.Children.OfType<Button>().First(b => b.Text == size));
            // The templates load after a delay, so the test waits for both before reading them.
            Until(() => templets.Children.Count == 2);
            Assert.Contains("PlateSample", Templets());

            // A template from a picked photo, then deleted.
            string photo = Path.Combine(AppRun.DataFolder, "photo.png");
            using (var bitmap = new SKBitmap(64, 48))
            using (var file = File.Create(photo))
                bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
            // The picked photo is given through the MAGICTABLET_PHOTO environment variable, which
            // is set only around the tap on Btn_AddTemplet.
            System.Environment.SetEnvironmentVariable("MAGICTABLET_PHOTO", photo);
            AppRun.Tap(AppRun.Get<ImageButton>(select, "Btn_AddTemplet"));
            System.Environment.SetEnvironmentVariable("MAGICTABLET_PHOTO", null);
            Until(() => templets.Children.Count == 3);
            // The new template is the one name that ends in "Sample" but is neither PlateSample
            // nor the other sample already present; Single fails unless exactly one name matches.
            string added = Templets().Single(name => name != "PlateSample" && name.EndsWith("Sample") && !(name.StartsWith("7/23/2020")));
            AppRun.Tap(Templet(added));
            AnswerApplyAlert(true);
            AppRun.Tap(AppRun.Get<ImageButton>(select, "Btn_DelTemplet"));
            Until(() => templets.Children.Count == 2);
            Assert.DoesNotContain(added, Templets());
            // The database is back to two templates after the delete.
            Assert.Equal(2, (await App.SelectSampleDB.GetSampleAsync()).Count);

            // A size added (an empty or non-numeric size refused) and deleted in edit mode.
            AppRun.Tap(AppRun.Get<Button>(select, "btn_EditMode"));
            AppRun.Tap(Templet("PlateSample"));
            // In edit mode, choosing PlateSample lists its three sizes.
            Until(() => sizes.Children.Count == 3);
            Assert.Equal(new[] { "50x30", "80x50", "100x60" }, Sizes());
            // A delete answered with Cancel leaves the template chosen: the size added next is its own.
            AnswerApplyAlert(false);
            AppRun.Tap(AppRun.Get<ImageButton>(select, "Btn_DelTemplet"));
            AppRun.Tap(AppRun.Get<ImageButton>(select, "Btn_AddSize"));
            var sizeAdd = AppRun.Get<SampleSizeControl>(select, "SizeAddControl");
            Entry width = AppRun.Get<Entry>(sizeAdd, "Txt_StartSize"), height = AppRun.Get<Entry>(sizeAdd, "Txt_EndSize");
            AppRun.Type(width, "");
            AppRun.Tap(ButtonOf(sizeAdd, "CheckApply.png"));
            // An empty width is refused with the SizeNull alert, and nothing is added.
            Assert.Equal(App.Localization.SizeNull, LastAlert);
            AppRun.Type(width, "7a");
            // A non-numeric width is cleared to empty while typing.
            Assert.Equal("", Host.Invoke(() => width.Text));
            AppRun.Type(width, "70");
            AppRun.Type(height, "40");
            AppRun.Tap(ButtonOf(sizeAdd, "CheckApply.png"));
            Until(() => sizes.Children.Count == 4);
            Assert.Contains("70x40", Sizes());
            // The new size shows in the grid and is stored under PlateSample.
            Assert.Contains("70x40", (await App.SelectSampleDB.GetSizeAsync("PlateSample")).Select(s => s.Size));
            AppRun.Tap(Size("70x40"));
            // In edit mode, tapping a size only selects it; the page stays open.
            Assert.IsType<SelectTemplateView>(AppRun.Page);
            AnswerApplyAlert(true);
            AppRun.Tap(AppRun.Get<ImageButton>(select, "Btn_DelSize"));
            Until(() => sizes.Children.Count == 3);
            Assert.DoesNotContain("70x40", (await App.SelectSampleDB.GetSizeAsync("PlateSample")).Select(s => s.Size));

            // The choice of a size opens the template's samples with that size.
            AppRun.Tap(AppRun.Get<Button>(select, "btn_EditMode"));
            // Outside edit mode, tapping a size opens the samples page and sets the lattice size
            // from the size's text, 80x50 giving 80 by 50.
            AppRun.Tap(Size("80x50"));
            var samples = Assert.IsType<TemplateSampleView>(AppRun.Page);
            Assert.Equal((80f, 50f), (App.TempletLatticeWidth, App.TempletLatticeHeight));
            var tiles = AppRun.Get<Grid>(samples, "Grd_SampleView");
            List<TempletPrevealControl> Tiles() => Host.Invoke(() => tiles.Children.OfType<TempletPrevealControl>().ToList());
            // One tile shows before any sample is made.
            Until(() => Tiles().Count == 1);

            // A sample: made on the canvas in template mode and saved on leaving it; then deleted by a long press.
            AppRun.Tap(ButtonOf(samples, "Createtemplate.png"));
            var canvas = Assert.IsType<DrawCanvasView>(AppRun.Page);
            // An element is added straight into the canvas's collection; leaving with Apply saves
            // it as a sample of PlateSample.
            Host.Invoke(() => AppRun.Get<MarkingData>(canvas, "m_markingdata").BitmapCollection.Add(Element(20, 20)));
            AnswerApplyAlert(true);
            AppRun.Tap(ButtonOf(canvas, "BackView.png"));
            Until(() => Tiles().Count == 2);
            Assert.IsType<TemplateSampleView>(AppRun.Page);
            // The new sample is the single entry listed for PlateSample with false.
            Assert.Single(await App.TemplateDB.GetTempleListAsync("PlateSample", false));
            Grid Press(TempletPrevealControl tile) => AppRun.Get<Grid>(tile, "grd_PressTemplet");
            AnswerApplyAlert(true);
            Grid sample = Press(Tiles()[1]);
            // A press held for 1.5 s and then released counts as a long press; the queued accept
            // answer lets it delete the sample.
            AppRun.Touch(sample, new Point(5, 5), TouchTracking.TouchActionType.Pressed);
            Thread.Sleep(1500);
            AppRun.Touch(sample, new Point(5, 5), TouchTracking.TouchActionType.Released);
            Until(() => Tiles().Count == 1);
            Assert.Empty(await App.TemplateDB.GetTempleListAsync("PlateSample", false));

            // A plain press on the remaining tile opens the canvas with the 80 by 50 lattice and
            // marking type 0.
            AppRun.Press(Press(Tiles()[0]));
            Assert.IsType<DrawCanvasView>(AppRun.Page);
            Assert.Equal((80f, 50f, 0), (App.TempletLatticeWidth, App.TempletLatticeHeight, App.CreateMarkingType));
        }
    }
}
