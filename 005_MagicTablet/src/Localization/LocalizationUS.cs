/*
 * Supplies the English text for the strings of the base language set, all inside the constructor.
 * The inherited title methods therefore produce English paths as soon as an instance exists.
 * Several properties get the same text but remain separate, so changing one leaves its twin
 * unchanged.
 */
namespace MagicTablet.Localization
{
    /// <summary>
    /// English UI Classes inherited Language Interface
    /// </summary>
    public class LocalizationUS : LocalizationLanguage
    {
        /// <summary>
        /// Fills every display string of LocalizationUS with English text.
        /// </summary>
        public LocalizationUS()
        {
            // Heads every inherited title, so GetFontTitle gives "Main Menu > Font".
            MainView = "Main Menu";
            Power = "Exit";
            Manual = "Manual";
            // DBLoad and DBLoadList both read "Saved List" here, but titles use only DBLoadList.
            DBLoad = "Saved List";
            Font = "Font";
            Setup = "Settings";
            Ring = "Ring";
            Flat = "Flat";
            Pen = "Pen";
            // No title method reads Serial, BarCode or NamePlate.
            Serial = "Serial";
            BarCode = "Barcode";
            NamePlate = "Nameplate";
            Diamter = "Diameter";
            Width = "Width";
            UseList = "Available Fonts";
            SelectList = "Registered Fonts";
            SelectTemplate = "Select Template";
            SizeSelect = "Select Size";
            SizeAdd = "Enter a size.";
            EditMode = "Edit";
            DesignSample = "Design Samples";
            // The numbers of the three sample-screen steps are part of the text itself.
            Account1 = "1. Scroll to move through the samples.";
            Account2 = "2. Touch a sample to switch to the work screen.";
            Account3 = "3. Press and hold a sample for more than 2 seconds to get the option to delete it.";
            // Work Table is the last step of the canvas titles and the second step of the save and
            // tool path titles.
            WorkTable = "Work Table";
            CreateTemplate = "Create Sample";
            Content = "Content";
            CreateType = "Writing Method";
            Style = "Style";
            Alignment = "Alignment";
            Size = "Size";
            Rotation = "Rotation";
            Reflection = "Flip";
            LetterSpace = "Letter Spacing";
            Sequence = "Order";
            TextSize = "Text Size";
            ImageMask = "Image Mask";
            SaveNLoad = "Save & Load";
            // Appears as the last step of GetFingerPaintTitle, after the full canvas path.
            FingerPaint = "Handwriting";
            Thickness = "Thickness";
            TextContent = "Enter the content";
            Create = "Create";
            DBsave = "Save to DB";
            DBContent = "Enter a name to save in the DB.";
            DBSaveisAnswer = "Do you want to add the current content to the templates?";
            DBLoadList = "Saved List";
            ToolPath = "Tool Path";
            Preview = "Preview";
            Bluetooth = "Device Connection";
            EngravingOption = "Engraving Options";
            SurfaceMeasure = "Surface Measurement";
            RingOption = "Ring Options";
            PenOption = "Pen Options";
            MultiPoint = "Multi-Point";
            Enable = "Enable";
            Speed = "Speed";
            Depth = "Depth";
            ZClearance = "Z Clearance";
            HatchingInterval = "Hatching Interval";
            MarkingStart = "Start Marking";
            BlueToothNotConnect = "Device not connected";
            MarkingOk = "Ready to mark";
            MarkingSend = "Sending";
            Out = "Outside";
            In = "Inside";
            Round = "Round";
            // LbFlat has the same text as Flat, but only Flat is used in titles.
            LbFlat = "Flat";
            Skip = "Skip";
            Height = "Height";
            RemoveMeasuringPoint = "Remove Measuring Point";
            HorizSlope = "Horiz. Slope";
            VertSlope = "Vert. Slope";
            All = "All";
            Preset = "Create Engraving Preset";
            Name = "Name";
            NameContent = "Enter a name to create";
            ConfigInfo = "Configuration";
            SizeInterval = "Size Step";
            LetterInterval = "Letter Spacing Step";
            RotationInterval = "Rotation Step";
            SetupWarringinfo = "※ The size and letter spacing steps are used on the design screen.";
            Product = "Product";
            Language = "Language";
            Delete = "Delete";
            Complete = "Success";
            Waring = "Warning";
            Cancel = "Cancel";
            Apply = "Apply";
            OK = "OK";
            RemoveDataNotRecover = "Deleted data cannot be recovered. Do you want to delete it?";
            RemoveFail = "Delete failed!";
            SaveSucces = "Saved!";
            SaveFail = "Save failed!";
            LoadSucces = "Loaded";
            FailSearch = "Search failed!";
            NotPaintCanvas = "Nothing has been drawn on the canvas.";
            NoSizeWaring = "The size entered is 0 or blank.";
            NameEmpty = "The name is blank.";
            NameSame = "The same name already exists.";
            ContentEmpty = "The content is blank.";
            SizeNull = "The size is 0 or blank.";
            NoSizeTemplate = "No size has been selected.";
            ExitProgram = "Do you want to exit the program?";
            NotConnectBlue = "Bluetooth connection failed!";
            Connect = "Connected!";
            DisConnect = "Disconnected";
            CompletEngraving = "Marking complete!";
            DefaultToolpathNotRemove = "The default marking settings cannot be deleted.";
            NotConnectWiFi = "Mobile data or Wi-Fi is not connected.";
            Yes = "Yes";
            No = "No";
            CountZeroNot = "If you go back, the current work cannot be restored. Do you want to go back?";
            LastJobNot = "There is no last job.";
            // Used by three titles: the information title and, one step deeper, the privacy policy
            // and homepage titles.
            infomation = "Information";
            LastJob = "Last Job";
            SWversion = "Software Version";
            PrivacyPolicy = "Privacy Policy";
            SelectMovePage = "Select to open the page";
            HomePage = "Homepage";
            Copyright = "Copyright";

            MainMenu = "0. Copyright";
            MarkingProcess = "1. Marking Process";
            DesignNedit = "2. Design";
            MarkingOption = "3. Marking Options";
            Setting = "4. Settings";
            Manual_Ring = "5. Ring";
            Manual_Pen = "6. Pen";

            Constellation = "Constellation";
            Decoration = "Decoration";
            Heart = "Heart";
            Pattern = "Pattern";
            Ribbon = "Ribbon";
            Smaile = "Faces";

            WarringMarkCount = "More marking is requested than the device can handle. Please reduce the marking objects created.";
            ImageFomat = "Only png and jpeg images can be used.";

            // The \r\n puts a line break between the two sentences of the message; DataSending and
            // SendComplate below do the same.
            ReSendData = "Bluetooth communication failed\r\nDo you want to reconnect?";

            IMP_WorkSetting = "Work Settings";
            // Has the same text as ToolPath but is a separate property, so it has no effect on
            // GetToolpathTitle.
            IMP_ToolPath = "Tool Path";
            IMP_ConnectProcess = "Connection/Progress";
            IMP_From = "Content";
            IMP_Range = "Range";
            IMP_Vaccum = "Fill blanks with '0'";
            IMP_Space = "Spacing";
            IMP_WorkRange = "Work Area";
            IMP_Margin = "Margin";
            IMP_MoveGap = "Move Step";
            IMP_Before = "Previous";
            IMP_Next = "Next";
            IMP_MarkingList = "Serial Items";
            // Has the same text as MarkingStart but is a separate property.
            IMP_MarkingStart = "Start Marking";
            IMP_Barinfo = "※ Barcodes are marked with a separate method";
            IMP_Progress = "Progress";

            NonSelectImage = "No image is selected.";
            SingleLine = "Single Line";
            OutLine = "Outline";
            Hatching = "Hatching";
            HatchingOut = "Outline + Hatching";
            PhotoMarking = "Photo Marking";

            DataSending = "The previous data is still being sent.\r\nYou will be told when it is finished.";
            // The space before \r\n stays at the end of the first line.
            SendComplate = "Data sent! \r\nPlease go on with the next job.";
        }
    }
}
