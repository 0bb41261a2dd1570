/*
 * Shows a splash page that, when it appears, prepares local data and then hands off to the main
 * screen. It first copies three bundled database files from embedded resources into local app data
 * if they are missing, showing a status message for each copy. It then fills App.TxtData.FontList
 * from the font table, seeding that table with default font names when it is empty. Finally it
 * records the display density, picks a localization object from App.LanguageIndex, and replaces
 * the main page. The copies run before the localization choice because a fresh template copy
 * resets the language to English.
 */
using MagicTablet.Data;
using MagicTablet.Localization;
using MagicTablet.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplashPageView : ContentPage
    {
        public SplashPageView()
        {
            InitializeComponent();
            // Hides the status bar with a fade animation when running on iOS.
            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Each check copies its file only when the file is absent and returns true in that
            // case. Awaiting ScaleTo with a 2000 ms duration keeps the status message on screen
            // for about two seconds before the next step.
            if (await DBFTempletExists())
            {
                lb_Set.Text = "Generating templates.";
                await lb_Set.ScaleTo(1, 2000);
                // The language is forced to English only when Template.db3 was just created, so on
                // later launches the existing App.LanguageIndex is kept.
                App.LanguageIndex = (int)LanguageOption.English;
            }
            if (await DBFToolPathExists())
            {
                lb_Set.Text = "Generating ToolPath";
                await lb_Set.ScaleTo(1, 2000);
            }
            if (await DBSelectSampleExists())
            {
                lb_Set.Text = "Generating TempletSample";
                await lb_Set.ScaleTo(1, 2000);
            }

            //Large_FontData 테이블이 존재하면 가져오고 존재하지 않으면 NonFontDataDefault에 선언된 폰트명으로 
            //Large_FontData 테이블을 채워주고 글꼴에 등록함.
            List<FontDataInfo> fdata = await App.FontDataDB.GetDrawsAsync();
            // TxtData is rebuilt each time, so FontList starts empty before one of the two
            // branches below fills it.
            App.TxtData = new TextData();
            if (fdata.Count == 0)
            {
                // When the table is empty, each default name is saved as a row and added to
                // FontList, so later launches read these rows through the else branch.
                string[] defaultFont = App.TxtData.NonFontDataDefault();
                for (int i = 0; i < defaultFont.Length; i++)
                {
                    FontDataInfo n_FontDataInfo = new FontDataInfo()
                    {
                        FontName = defaultFont[i],
                    };
                    await App.FontDataDB.SaveAsync(n_FontDataInfo);
                    await Task.Delay(50);
                    Fonts f = new Fonts(defaultFont[i]);
                    App.TxtData.FontList.Add(f);
                }
            }
            else
            {
                for (int i = 0; i < fdata.Count; i++)
                {
                    // Stored names containing any of these five substrings stay in the table but
                    // are left out of FontList. Contains is case-sensitive, so "helvetica-bold" is
                    // skipped while "Helvetica" is still added.
                    if (!fdata[i].FontName.Contains("sans-serif") && !fdata[i].FontName.Contains("helvetica") && !fdata[i].FontName.Contains("tahoma") &&
                        !fdata[i].FontName.Contains("verdana") && !fdata[i].FontName.Contains("amazon-ember-display-"))
                    {
                        Fonts f = new Fonts(fdata[i].FontName);
                        App.TxtData.FontList.Add(f);
                    }
                }
            }
            App.DeviceDensity = DeviceDisplay.MainDisplayInfo.Density;
            // If LanguageIndex matches none of the four options, App.Localization keeps its
            // previous value.
            if (App.LanguageIndex == (int)LanguageOption.Korean)
            {
                App.Localization = new LocalizationKor();
            }
            else if (App.LanguageIndex == (int)LanguageOption.English)
            {
                App.Localization = new LocalizationUS();
            }
            else if (App.LanguageIndex == (int)LanguageOption.Japanese)
            {
                App.Localization = new LocalizationJapan();
            }
            else if (App.LanguageIndex == (int)LanguageOption.France)
            {
                App.Localization = new LocalizationFrance();
            }



            // Setting MainPage drops the splash page, and MainPageView becomes the root of a new
            // navigation stack.
            Xamarin.Forms.Application.Current.MainPage = new Xamarin.Forms.NavigationPage(new MainPageView());
        }

        /// <summary>
        /// Template.db 파일이 폰에 존재하는 지 확인한다.
        /// 폰에 Template.db가 없으면 .apk 내부에 Template.db를 카피해서 붙여넣는다.
        /// </summary>
        private async Task<bool> DBFTempletExists()
        {
            // The file is copied only when it does not exist, so an existing Template.db3 is never
            // overwritten by the embedded copy.
            string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Template.db3");
            FileInfo file = new FileInfo(FilePath);
            if (!file.Exists == true)
            {
                // The first manifest resource name containing "Template" is used, so if several
                // names match, the order of GetManifestResourceNames decides which one is copied.
                string[] AssemblyName = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                string reName = "";
                for (int i = 0; i < AssemblyName.Length; i++)
                {
                    if (AssemblyName[i].Contains("Template"))
                    {
                        reName = AssemblyName[i];
                        break;
                    }
                }

                Stream SourceDB = Assembly.GetExecutingAssembly().GetManifestResourceStream(reName);
                // The whole resource is buffered in memory, sized from the stream length, before
                // it is written out.
                Byte[] inBufDB = new Byte[SourceDB.Length];
                SourceDB.Read(inBufDB, 0, inBufDB.Length);
                // FileMode.Create creates the target file, or truncates it if it already exists.
                using (FileStream fileStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                {
                    await fileStream.WriteAsync(inBufDB, 0, inBufDB.Length);
                }
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Follows the same steps as DBFTempletExists, but for ToolPath.db3 and the first resource
        /// name containing "ToolPath". It returns true only when it made the copy.
        /// </summary>
        private async Task<bool> DBFToolPathExists()
        {
            string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ToolPath.db3");
            FileInfo file = new FileInfo(FilePath);
            if (!file.Exists == true)
            {
                string[] AssemblyName = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                string reName = "";
                for (int i = 0; i < AssemblyName.Length; i++)
                {
                    if (AssemblyName[i].Contains("ToolPath"))
                    {
                        reName = AssemblyName[i];
                        break;
                    }
                }

                Stream SourceDB = Assembly.GetExecutingAssembly().GetManifestResourceStream(reName);
                Byte[] inBufDB = new Byte[SourceDB.Length];
                SourceDB.Read(inBufDB, 0, inBufDB.Length);
                using (FileStream fileStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                {
                    await fileStream.WriteAsync(inBufDB, 0, inBufDB.Length);
                }
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Follows the same steps for SelectSample.db3 and the first resource name containing
        /// "SelectSample". It returns true only when the file was missing and has just been
        /// written.
        /// </summary>
        private async Task<bool> DBSelectSampleExists()
        {
            string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SelectSample.db3");
            FileInfo file = new FileInfo(FilePath);
            if (!file.Exists == true)
            {
                string[] AssemblyName = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                string reName = "";
                for (int i = 0; i < AssemblyName.Length; i++)
                {
                    if (AssemblyName[i].Contains("SelectSample"))
                    {
                        reName = AssemblyName[i];
                        break;
                    }
                }

                Stream SourceDB = Assembly.GetExecutingAssembly().GetManifestResourceStream(reName);
                Byte[] inBufDB = new Byte[SourceDB.Length];
                SourceDB.Read(inBufDB, 0, inBufDB.Length);
                using (FileStream fileStream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
                {
                    await fileStream.WriteAsync(inBufDB, 0, inBufDB.Length);
                }
                return true;
            }
            else return false;
        }
    }
}
