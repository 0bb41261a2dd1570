/*
 * Holds application-wide state as statics on the Xamarin.Forms Application: six database objects,
 * each opened lazily on its own file under the local application data folder, and lazily created
 * option, device-control and IMP, barcode and nameplate setting models. The constructor sets en-US
 * as the default culture and shows a splash page inside a NavigationPage. On start and resume,
 * every entry in Application.Current.Properties is routed by key substring to a loader that
 * unboxes it into a model or a static property. On sleep, SaveSateValues writes the same keys
 * back, so the type saved under each key must match the cast used to load it.
 */
using MagicTablet.Data;
using MagicTablet.Data.DataBase;
using MagicTablet.IMP.Model;
using MagicTablet.Localization;
using MagicTablet.Models;
using REDT.MK.Device;
using REDT.MK.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace MagicTablet
{
    public partial class App : Application
    {
        // main database
        static DrawDatabase database;

        /// <summary>
        /// Backing fields for the static getters below. Each stays null until its getter is first
        /// read; after that, the same instance is returned for the rest of the process.
        /// </summary>
        static LastDatabase lastdatabase;

        static TemplateDatabase templateDatabase;

        static ToolPathDatabase toolpathDatabase;

        static SelectTempletDatabase selectsampleDatabase;

        static FontDatabase fontDatabase;

        // option data model for drawing 
        static OptionSetting optionSetting;

        /// <summary>
        /// Backing field for DeviceControl. It is built on first read around a device driver
        /// obtained from DependencyService.
        /// </summary>
        static DeviceControl deviceControl;

        /// <summary>
        /// Setting models for IMP, barcode and nameplate marking. The getters that create them are
        /// used both to fill them from saved properties at start and resume and to write them back
        /// on sleep.
        /// </summary>
        static IMPSettingModel impModel;
        static IMPBarCodeModel impBarCodeModel;
        static IMPNameplateModel impNamplateModel;

        public static bool IsRunThread;

        // connection bluetooth  name , adress
        public static string BluetoothAdress { get; set; }
        /// <summary>
        /// Saved under the key Language and restored by unboxing to int, so only an int stored
        /// under that key loads.
        /// </summary>
        public static int LanguageIndex { get; set; }
        /// <summary>
        /// Saved under the key Product and, like LanguageIndex, restored by unboxing to int.
        /// </summary>
        public static int ProductIndex { get; set; }
        public static string BluetoothName { get; set; }
        public static int ScreenHeight { get; set; }
        public static int ScreenWidth { get; set; }
        /// <summary>
        /// Persisted as a string under the key TempletSelect, which differs from this property's
        /// name. TempletSize uses its own name as its key.
        /// </summary>
        public static string TempletSelection { get; set; }
        public static string TempletSize { get; set; }
        public static float Dpi { get; set; }
        public static int TempletWidth { get; set; }
        public static int TempletHeight { get; set; }
        public static float TempletLatticeWidth { get; set; }
        public static float TempletLatticeHeight { get; set; }
        public static double DeviceDensity { get; set; }
        public static int CreateMarkingType { get; set; } // 마킹에 셋팅된 각각 모델(Text, BarCode, Nameplate, IMP) 저장

        //마킹화면 TextView 객체
        public static TextData TxtData { get; set; }

        // Save State Value
        public static string SaveToolPathFlat { get; set; }
        /// <summary>
        /// SaveToolPathFlat, SaveToolPathRing and SaveToolPathPen round-trip under the keys
        /// SaveFlat, SaveRing and SavePen, and come back through ToString.
        /// </summary>
        public static string SaveToolPathRing { get; set; }
        public static string SaveToolPathPen { get; set; }
        /// <summary>
        /// Set to 20 in the constructor and never written to or read from Properties, so it is
        /// reset every time App is constructed.
        /// </summary>
        public static int BackMargin { get; set; }

        public static LocalizationLanguage Localization { get; set; }

        /// <summary>
        /// Opens Draws.db3 under the local application data folder on first read, and later reads
        /// reuse that object. The other database getters follow the same pattern, each with a
        /// different file name, so no two databases share a file.
        /// </summary>
        public static DrawDatabase Database
        {
            get
            {
                if (database == null)
                {
                    database = new DrawDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Draws.db3"));
                }
                return database;
            }
        }

        public static TemplateDatabase TemplateDB
        {
            get
            {
                if (templateDatabase == null)
                {
                    templateDatabase = new TemplateDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Template.db3"));
                }
                return templateDatabase;
            }
        }

        public static ToolPathDatabase ToolPathDB
        {
            get
            {
                if (toolpathDatabase == null)
                {
                    toolpathDatabase = new ToolPathDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ToolPath.db3"));
                }
                return toolpathDatabase;
            }
        }

        /// <summary>
        /// Backed by SamplefontInfo.db3, a file name that does not follow the getter's name.
        /// </summary>
        public static FontDatabase FontDataDB
        {
            get
            {
                if (fontDatabase == null)
                {
                    fontDatabase = new FontDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SamplefontInfo.db3"));
                }
                return fontDatabase;
            }
        }

        public static SelectTempletDatabase SelectSampleDB
        {
            get
            {
                if (selectsampleDatabase == null)
                {
                    selectsampleDatabase = new SelectTempletDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SelectSample.db3"));
                }
                return selectsampleDatabase;
            }
        }

        /// <summary>
        /// Backed by LastLoadDB.db3, created on first read like the other databases.
        /// </summary>
        public static LastDatabase LastLoadDB
        {
            get
            {
                if (lastdatabase == null)
                {
                    lastdatabase = new LastDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LastLoadDB.db3"));
                }
                return lastdatabase;
            }
        }

        /// <summary>
        /// Created empty on first read. LoadValue writes the saved gaps, ring and pen sizes and
        /// device type into this instance, so reads made before the first load see whatever
        /// OptionSetting's constructor sets.
        /// </summary>
        public static OptionSetting OptionSetting
        {
            get
            {
                if (optionSetting == null)
                {
                    optionSetting = new OptionSetting();
                }
                return optionSetting;
            }
        }

        /// <summary>
        /// DependencyFetchTarget.NewInstance asks DependencyService for a fresh driver object
        /// rather than its shared one. Because the DeviceControl is cached, this path creates a
        /// driver only once.
        /// </summary>
        public static DeviceControl DeviceControl
        {
            get
            {
                if (deviceControl == null)
                {
                    deviceControl = new DeviceControl(
                        DependencyService.Get<IDeviceDriver>(DependencyFetchTarget.NewInstance),
                        MelveTraMid.Instance, Utils.MainThreadInvoker.Invoker, new Utils.DeviceNameFilter());
                }
                return deviceControl;
            }
        }

        /// <summary>
        /// Filled by LoadIMPSerial and read by SaveIMPValue under keys that start with IMP_.
        /// </summary>
        public static IMPSettingModel IMPModel
        {
            get
            {
                if (impModel == null)
                {
                    impModel = new IMPSettingModel();
                }
                return impModel;
            }
        }
        /// <summary>
        /// Filled by LoadIMPBarCode and read by SaveBarCodeValue under keys that start with
        /// BarCode_.
        /// </summary>
        public static IMPBarCodeModel IMPBarCodeModel
        {
            get
            {
                if (impBarCodeModel == null)
                {
                    impBarCodeModel = new IMPBarCodeModel();
                }
                return impBarCodeModel;
            }
        }

        /// <summary>
        /// Filled by LoadIMPNameplate and read by SaveNameplateValue under keys that start with
        /// Nameplate_.
        /// </summary>
        public static IMPNameplateModel IMPNamePlateModel
        {
            get
            {
                if (impNamplateModel == null)
                {
                    impNamplateModel = new IMPNameplateModel();
                }
                return impNamplateModel;
            }
        }


        /// <summary>
        /// Fire-and-forget alert. Because the method is async void, callers cannot await it and do
        /// not receive its exceptions. BeginInvokeOnMainThread only queues the dialog, so the
        /// method finishes before the user dismisses it.
        /// </summary>
        public static async void DisplayAlert(string title, string message, string cancel)
        {
            await Task.Run(() =>
            {
                // MainPage is read once, on the pool thread. The queued callback uses this
                // captured page even if MainPage is replaced before the callback runs.
                Page page = Application.Current.MainPage;

                // The dialog call is posted to the UI thread rather than made from the pool thread
                // that Task.Run uses.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await page?.DisplayAlert(title, message, cancel);
                });
                return;
            });
        }

        // ok, cancel answer true or false
        public static async Task<bool> DisplayAlertAnswer(string title, string message, string Apply, string cancel)
        {
            // Stays false unless the awaited dialog returns true.
            bool answer = false;
            Page page = Application.Current.MainPage;

            // Both branches make the identical call, so the platform check does not change the
            // result.
            if (Device.RuntimePlatform == Device.Android)
            {
                // On Android Apply is also the accept button, so dismissing the dialog with the
                // back button returns false, the same as pressing cancel.
                answer = await page?.DisplayAlert(title, message, Apply, cancel);
            }
            else
            {
                answer = await page?.DisplayAlert(title, message, Apply, cancel);
            }
            // True when the Apply button was chosen, false when cancel was chosen.
            return answer;
        }

        /// <summary>
        /// 앱 뷰 생성자.
        /// </summary>
        public App()
        {
            // Loads the markup for App before MainPage is assigned below.
            InitializeComponent();
            BackMargin = 20;
            // en-US becomes the default culture for threads that have not set their own. On those
            // threads, number and date formatting, such as a decimal point rather than a comma,
            // does not follow the device locale.
            var culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            if (culture != null)
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = culture;
            
            // The splash page is the root of a NavigationPage, so later pages can be pushed onto
            // its stack.
            MainPage = new NavigationPage(new View.SplashPageView());            
        }

        /// <summary>
        /// Restores the saved values when the app first starts.
        /// </summary>
        protected override void OnStart()
        {            
            LoadSavedStateValues();
        }

        /// <summary>
        /// Copies the current values into Application.Current.Properties. Xamarin.Forms persists
        /// that dictionary when the app goes to sleep, which is what lets OnStart restore them on
        /// the next launch.
        /// </summary>
        protected override void OnSleep()
        {
            SaveSateValues();           
        }

        /// <summary>
        /// Runs the same load as OnStart, reassigning every stored key into the models and statics.
        /// </summary>
        protected override void OnResume()
        {
            LoadSavedStateValues();
        }
        
        /// <summary>
        /// Public, so it can be called outside the lifecycle methods. Every key written here and in
        /// the three helpers has a matching branch in one of the loaders. A null value, such as an
        /// unset BluetoothAdress, is skipped on load and leaves the existing value in place.
        /// </summary>
        public static void SaveSateValues()
        {
            //Draw Option
            Application.Current.Properties["SizeGap"] = OptionSetting.SizeGap;
            Application.Current.Properties["LetterGap"] = OptionSetting.LetterGap;
            Application.Current.Properties["RotateGap"] = OptionSetting.RotateGap;

            // Draw Info
            Application.Current.Properties["BlueToothAdress"] = BluetoothAdress;
            // Keys are compared exactly in LoadValue. Renaming a key here without renaming it
            // there drops that value on the next load.
            Application.Current.Properties["BlueToothName"] = BluetoothName;
            Application.Current.Properties["Language"] = LanguageIndex;
            Application.Current.Properties["Product"] = ProductIndex;
            Application.Current.Properties["RingDiameter"] = OptionSetting.RingDiameter;
            Application.Current.Properties["RingWidth"] = OptionSetting.RingWidth;
            Application.Current.Properties["PenDiameter"] = OptionSetting.PenDiameter;
            Application.Current.Properties["PenWidth"] = OptionSetting.PenWidth;
            Application.Current.Properties["DeviceType"] = OptionSetting.DeviceType;
            Application.Current.Properties["TempletSelect"] = TempletSelection;
            Application.Current.Properties["TempletSize"] = TempletSize;

            //ToolpathData 
            Application.Current.Properties["SaveFlat"] = SaveToolPathFlat;
            Application.Current.Properties["SaveRing"] = SaveToolPathRing;
            Application.Current.Properties["SavePen"] = SaveToolPathPen;

            //IMP Data
            SaveIMPValue();
            // Each model's values go under their own key prefix, and LoadSavedStateValues uses
            // that prefix to route them back.
            SaveBarCodeValue();
            SaveNameplateValue();
        }

        /// <summary>
        /// Reading IMPModel creates the model if it was never touched, so all 15 IMP_ keys are
        /// written every time, holding the model's defaults when nothing was set.
        /// </summary>
        private static void SaveIMPValue()
        {
            Application.Current.Properties["IMP_formText"] = IMPModel.FormText;
            Application.Current.Properties["IMP_StartRange"] = IMPModel.StartRange;
            Application.Current.Properties["IMP_EndRange"] = IMPModel.EndRange;
            Application.Current.Properties["IMP_IsEmpty"] = IMPModel.IsEmpty;
            Application.Current.Properties["IMP_Gap"] = IMPModel.Gap;
            Application.Current.Properties["IMP_LatterSpace"] = IMPModel.LatterSpace;
            Application.Current.Properties["IMP_MarginRate"] = IMPModel.MarginRate;
            Application.Current.Properties["IMP_FontData"] = IMPModel.FontData;
            Application.Current.Properties["IMP_CreateMode"] = IMPModel.Createmode;
            Application.Current.Properties["IMP_Width"] = IMPModel.Width;
            Application.Current.Properties["IMP_Height"] = IMPModel.Height;
            Application.Current.Properties["IMP_MarkingMode"] = IMPModel.Markingmode;
            Application.Current.Properties["IMP_MoveStep"] = IMPModel.MoveStep;
            Application.Current.Properties["IMP_Speed"] = IMPModel.Speed;
            Application.Current.Properties["IMP_Depth"] = IMPModel.Depth;
        }
        /// <summary>
        /// Writes the 8 BarCode_ keys that LoadIMPBarCode reads. The capital C in BarCode is what
        /// the routing check on load matches.
        /// </summary>
        private static void SaveBarCodeValue()
        {
            Application.Current.Properties["BarCode_formText"] = IMPBarCodeModel.FormText;
            Application.Current.Properties["BarCode_Width"] = IMPBarCodeModel.Width;
            Application.Current.Properties["BarCode_Height"] = IMPBarCodeModel.Height;
            Application.Current.Properties["BarCode_Gap"] = IMPBarCodeModel.Gap;
            Application.Current.Properties["BarCode_MarkingMode"] = IMPBarCodeModel.Markingmode;
            Application.Current.Properties["BarCode_MoveStep"] = IMPBarCodeModel.MoveStep;
            Application.Current.Properties["BarCode_Speed"] = IMPBarCodeModel.Speed;
            Application.Current.Properties["BarCode_Depth"] = IMPBarCodeModel.Depth;
        }
        /// <summary>
        /// Reading IMPNamePlateModel creates the model if needed, so all 17 Nameplate_ keys are
        /// written every time.
        /// </summary>
        private static void SaveNameplateValue()
        {
            Application.Current.Properties["Nameplate_CommonForm"] = IMPNamePlateModel.CommonForm;
            Application.Current.Properties["Nameplate_CommonSpace"] = IMPNamePlateModel.CommonSpace;
            Application.Current.Properties["Nameplate_CommonFont"] = IMPNamePlateModel.CommonFont;
            Application.Current.Properties["Nameplate_BarcodeForm"] = IMPNamePlateModel.BarcodeForm;
            Application.Current.Properties["Nameplate_BarcodeCrtMode"] = IMPNamePlateModel.BarcodeCreateMode;
            Application.Current.Properties["Nameplate_BarcodeMargin"] = IMPNamePlateModel.BarcodeMargin;
            Application.Current.Properties["Nameplate_SerialForm"] = IMPNamePlateModel.SerialForm;
            Application.Current.Properties["Nameplate_SerialStart"] = IMPNamePlateModel.SerialStart;
            Application.Current.Properties["Nameplate_SerialEnd"] = IMPNamePlateModel.SerialEnd;
            Application.Current.Properties["Nameplate_SerialEmpty"] = IMPNamePlateModel.SerialIsEmpty;
            Application.Current.Properties["Nameplate_SerialGap"] = IMPNamePlateModel.SerialAutoGap;
            Application.Current.Properties["Nameplate_SerialSpace"] = IMPNamePlateModel.SerialSpace;
            Application.Current.Properties["Nameplate_SerialFont"] = IMPNamePlateModel.SerialFont;
            Application.Current.Properties["Nameplate_MarkingMode"] = IMPNamePlateModel.Markingmode;
            Application.Current.Properties["Nameplate_MoveStep"] = IMPNamePlateModel.MoveStep;
            Application.Current.Properties["Nameplate_Speed"] = IMPNamePlateModel.Speed;
            Application.Current.Properties["Nameplate_Depth"] = IMPNamePlateModel.Depth;
        }

        /// <summary>
        /// Iterates every stored key, including any not written by SaveSateValues, and routes each
        /// by substring. The IMP check runs first, so a key containing both IMP and BarCode or
        /// Nameplate would go to LoadIMPSerial. Keys that match no prefix go to LoadValue, which
        /// ignores the ones it does not know.
        /// </summary>
        private void LoadSavedStateValues()
        {
            foreach (var item in Application.Current.Properties)
            {
                // Contains is a case-sensitive ordinal match. IMP_Width matches here, while
                // Nameplate_BarcodeForm fails both the IMP and the BarCode checks (lowercase c)
                // and reaches the Nameplate branch.
                if (item.Key.Contains("IMP"))
                    LoadIMPSerial(item);
                else if (item.Key.Contains("BarCode"))
                    LoadIMPBarCode(item);
                else if (item.Key.Contains("Nameplate"))
                    LoadIMPNameplate(item);
                else
                    LoadValue(item);
            }
        }

        /// <summary>
        /// Matches keys exactly, with one branch per top-level key, and ignores any key that
        /// reaches no branch. Values are unboxed with direct casts, so each must come back as that
        /// exact boxed type: an int stored under SizeGap loads, while a long or double stored there
        /// throws InvalidCastException.
        /// </summary>
        private static void LoadValue(KeyValuePair<string, object> item)
        {
            if (item.Key == "SizeGap")
            {
                // A null value is skipped, so the current value, such as OptionSetting's default,
                // is kept.
                if (item.Value != null)
                    OptionSetting.SizeGap = (int)item.Value;
            }
            else if (item.Key == "LetterGap")
            {
                if (item.Value != null)
                    OptionSetting.LetterGap = (int)item.Value;
            }
            else if (item.Key == "RotateGap")
            {
                if (item.Value != null)
                    OptionSetting.RotateGap = (int)item.Value;
            }
            else if (item.Key == "BlueToothAdress")
            {
                // String values are read through ToString, so any non-null stored object loads,
                // unlike the int and float casts.
                if (item.Value != null)
                    BluetoothAdress = item.Value.ToString();
            }
            else if (item.Key == "BlueToothName")
            {
                if (item.Value != null)
                    BluetoothName = item.Value.ToString();
            }
            else if (item.Key == "Product")
            {
                if (item.Value != null)
                    ProductIndex = (int)item.Value;
            }
            else if (item.Key == "Language")
            {
                if (item.Value != null)
                    LanguageIndex = (int)item.Value;
            }
            else if (item.Key == "RingDiameter")
            {
                // This is float unboxing: the value stored under RingDiameter must have been boxed
                // as float, not double, for the cast to succeed.
                if (item.Value != null)
                    OptionSetting.RingDiameter = (float)item.Value;
            }
            else if (item.Key == "RingWidth")
            {
                if (item.Value != null)
                    OptionSetting.RingWidth = (float)item.Value;
            }
            else if (item.Key == "PenDiameter")
            {
                if (item.Value != null)
                    OptionSetting.PenDiameter = (float)item.Value;
            }
            else if (item.Key == "PenWidth")
            {
                if (item.Value != null)
                    OptionSetting.PenWidth = (float)item.Value;
            }
            else if (item.Key == "DeviceType")
            {
                // DeviceType is restored as text into OptionSetting, not into a static property.
                if (item.Value != null)
                    OptionSetting.DeviceType = item.Value.ToString();
            }
            else if (item.Key == "TempletSelect")
            {
                if (item.Value != null)
                    TempletSelection = item.Value.ToString();
            }
            else if (item.Key == "TempletSize")
            {
                if (item.Value != null)
                    TempletSize = item.Value.ToString();
            }

            //ToolPath
            else if (item.Key == "SaveFlat")
            {
                // Tool path strings are restored exactly as stored; their content is not checked
                // here.
                if (item.Value != null)
                    SaveToolPathFlat = item.Value.ToString();
            }
            else if (item.Key == "SaveRing")
            {
                if (item.Value != null)
                    SaveToolPathRing = item.Value.ToString();
            }
            else if (item.Key == "SavePen")
            {
                if (item.Value != null)
                    SaveToolPathPen = item.Value.ToString();
            }
        }

        /// <summary>
        /// Restores IMPModel from the 15 IMP_ keys. FormText and FontData load through ToString,
        /// IsEmpty unboxes to bool, MoveStep and Depth unbox to float, and the rest unbox to int.
        /// </summary>
        private static void LoadIMPSerial(KeyValuePair<string, object> item)
        {
            if (item.Key == "IMP_formText")
            {
                if (item.Value != null)
                    IMPModel.FormText = item.Value.ToString();
            }
            else if (item.Key == "IMP_StartRange")
            {
                if (item.Value != null)
                    IMPModel.StartRange = (int)item.Value;
            }
            else if (item.Key == "IMP_EndRange")
            {
                if (item.Value != null)
                    IMPModel.EndRange = (int)item.Value;
            }
            else if (item.Key == "IMP_IsEmpty")
            {
                // A stored bool is required here. A non-null value of another type throws instead
                // of being skipped.
                if (item.Value != null)
                    IMPModel.IsEmpty = (bool)item.Value;
            }
            else if (item.Key == "IMP_Gap")
            {
                if (item.Value != null)
                    IMPModel.Gap = (int)item.Value;
            }
            else if (item.Key == "IMP_LatterSpace")
            {
                if (item.Value != null)
                    IMPModel.LatterSpace = (int)item.Value;
            }
            else if (item.Key == "IMP_MarginRate")
            {
                if (item.Value != null)
                    IMPModel.MarginRate = (int)item.Value;
            }
            else if (item.Key == "IMP_FontData")
            {
                if (item.Value != null)
                    IMPModel.FontData = item.Value.ToString();
            }
            else if (item.Key == "IMP_CreateMode")
            {
                if (item.Value != null)
                    IMPModel.Createmode = (int)item.Value;
            }
            else if (item.Key == "IMP_Width")
            {
                if (item.Value != null)
                    IMPModel.Width = (int)item.Value;
            }
            else if (item.Key == "IMP_Height")
            {
                if (item.Value != null)
                    IMPModel.Height = (int)item.Value;
            }
            else if (item.Key == "IMP_MarkingMode")
            {
                if (item.Value != null)
                    IMPModel.Markingmode = (int)item.Value;
            }
            else if (item.Key == "IMP_MoveStep")
            {
                if (item.Value != null)
                    IMPModel.MoveStep = (float)item.Value;
            }
            else if (item.Key == "IMP_Speed")
            {
                if (item.Value != null)
                    IMPModel.Speed = (int)item.Value;
            }
            else if (item.Key == "IMP_Depth")
            {
                if (item.Value != null)
                    IMPModel.Depth = (float)item.Value;
            }
        }
        /// <summary>
        /// Restores IMPBarCodeModel. Only exact key matches assign a value, and MoveStep and Depth
        /// need boxed floats.
        /// </summary>
        private static void LoadIMPBarCode(KeyValuePair<string, object> item)
        {
            if (item.Key == "BarCode_formText")
            {
                if (item.Value != null)
                    IMPBarCodeModel.FormText = item.Value.ToString();
            }
            else if (item.Key == "BarCode_Width")
            {
                if (item.Value != null)
                    IMPBarCodeModel.Width = (int)item.Value;
            }
            else if (item.Key == "BarCode_Height")
            {
                if (item.Value != null)
                    IMPBarCodeModel.Height = (int)item.Value;
            }
            else if (item.Key == "BarCode_Gap")
            {
                if (item.Value != null)
                    IMPBarCodeModel.Gap = (int)item.Value;
            }
            else if (item.Key == "BarCode_MarkingMode")
            {
                if (item.Value != null)
                    IMPBarCodeModel.Markingmode = (int)item.Value;
            }
            else if (item.Key == "BarCode_MoveStep")
            {
                if (item.Value != null)
                    IMPBarCodeModel.MoveStep = (float)item.Value;
            }
            else if (item.Key == "BarCode_Speed")
            {
                if (item.Value != null)
                    IMPBarCodeModel.Speed = (int)item.Value;
            }
            else if (item.Key == "BarCode_Depth")
            {
                if (item.Value != null)
                    IMPBarCodeModel.Depth = (float)item.Value;
            }
        }
        /// <summary>
        /// Restores IMPNamePlateModel from 17 keys. BarcodeCreateMode comes from
        /// Nameplate_BarcodeCrtMode and SerialAutoGap from Nameplate_SerialGap, which match the
        /// keys SaveNameplateValue writes.
        /// </summary>
        private static void LoadIMPNameplate(KeyValuePair<string, object> item)
        {
            if (item.Key == "Nameplate_CommonForm")
            {
                if (item.Value != null)
                    IMPNamePlateModel.CommonForm = item.Value.ToString();
            }
            else if (item.Key == "Nameplate_CommonSpace")
            {
                if (item.Value != null)
                    IMPNamePlateModel.CommonSpace = (int)item.Value;
            }
            else if (item.Key == "Nameplate_CommonFont")
            {
                if (item.Value != null)
                    IMPNamePlateModel.CommonFont = item.Value.ToString();
            }
            else if (item.Key == "Nameplate_BarcodeForm")
            {
                if (item.Value != null)
                    IMPNamePlateModel.BarcodeForm = item.Value.ToString();
            }
            else if (item.Key == "Nameplate_BarcodeCrtMode")
            {
                if (item.Value != null)
                    IMPNamePlateModel.BarcodeCreateMode = (int)item.Value;
            }
            else if (item.Key == "Nameplate_BarcodeMargin")
            {
                if (item.Value != null)
                    IMPNamePlateModel.BarcodeMargin = (int)item.Value;
            }
            else if (item.Key == "Nameplate_SerialForm")
            {
                if (item.Value != null)
                    IMPNamePlateModel.SerialForm = item.Value.ToString();
            }
            else if (item.Key == "Nameplate_SerialStart")
            {
                if (item.Value != null)
                    IMPNamePlateModel.SerialStart = (int)item.Value;
            }
            else if (item.Key == "Nameplate_SerialEnd")
            {
                if (item.Value != null)
                    IMPNamePlateModel.SerialEnd = (int)item.Value;
            }
            else if (item.Key == "Nameplate_SerialEmpty")
            {
                // SerialIsEmpty needs a stored bool, the same rule as IMP_IsEmpty.
                if (item.Value != null)
                    IMPNamePlateModel.SerialIsEmpty = (bool)item.Value;
            }
            else if (item.Key == "Nameplate_SerialGap")
            {
                if (item.Value != null)
                    IMPNamePlateModel.SerialAutoGap = (int)item.Value;
            }
            else if (item.Key == "Nameplate_SerialSpace")
            {
                if (item.Value != null)
                    IMPNamePlateModel.SerialSpace = (int)item.Value;
            }
            else if (item.Key == "Nameplate_SerialFont")
            {
                if (item.Value != null)
                    IMPNamePlateModel.SerialFont = item.Value.ToString();
            }
            else if (item.Key == "Nameplate_MarkingMode")
            {
                if (item.Value != null)
                    IMPNamePlateModel.Markingmode = (int)item.Value;
            }
            else if (item.Key == "Nameplate_MoveStep")
            {
                if (item.Value != null)
                    IMPNamePlateModel.MoveStep = (float)item.Value;
            }
            else if (item.Key == "Nameplate_Speed")
            {
                if (item.Value != null)
                    IMPNamePlateModel.Speed = (int)item.Value;
            }
            else if (item.Key == "Nameplate_Depth")
            {
                // Depth is the last key checked. Any other Nameplate_ key falls through every
                // branch and leaves the model unchanged.
                if (item.Value != null)
                    IMPNamePlateModel.Depth = (float)item.Value;
            }
        }
    }
}
