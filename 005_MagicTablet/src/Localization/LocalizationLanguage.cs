/*
 * Holds the display strings a language set fills in and builds page titles from them. Each title
 * is a path of those strings starting at the main screen, joined with " > ". The canvas-based
 * titles share one rule that picks their middle step from the screen that opened the canvas and
 * from the marking type. Subclasses set the strings in their constructors, and until then every
 * property is null. The MarkingMode values come in through the static using of Constant.
 */
using static MagicTablet.Data.Constant;

namespace MagicTablet.Localization
{
    /// <summary>
    /// Base of the language sets: one display string per text (each set fills them in its
    /// constructor) and the page titles built from them as a path from the main screen.
    /// </summary>
    public class LocalizationLanguage
    {
        /// <summary>
        /// Every title method below starts its path with this text, so changing it renames the root
        /// of all titles.
        /// </summary>
        public string MainView { get; set; }
        public string Power { get; set; }
        public string Manual { get; set; }
        /// <summary>
        /// The title methods never read DBLoad; the saved-list step in titles comes from
        /// DBLoadList.
        /// </summary>
        public string DBLoad { get; set; }
        public string Font { get; set; }
        public string Setup { get; set; }
        public string Ring { get; set; }
        /// <summary>
        /// Flat is the middle step of the template titles and the fallback canvas origin; LbFlat is
        /// a separate string that the titles never read.
        /// </summary>
        public string Flat { get; set; }
        public string Pen { get; set; }
        public string Serial { get; set; }
        public string BarCode { get; set; }
        public string NamePlate { get; set; }
        public string Diamter { get; set; }
        public string Width { get; set; }
        public string UseList { get; set; }
        public string SelectList { get; set; }
        public string SelectTemplate { get; set; }
        public string SizeSelect { get; set; }
        public string SizeAdd { get; set; }
        public string EditMode { get; set; }
        public string DesignSample { get; set; }
        public string Account1 { get; set; }
        public string Account2 { get; set; }
        public string Account3 { get; set; }
        public string WorkTable { get; set; }
        public string CreateTemplate { get; set; }
        public string Content { get; set; }
        public string CreateType { get; set; }
        public string Style { get; set; }
        public string Alignment { get; set; }
        public string Size { get; set; }
        public string Rotation { get; set; }
        public string Reflection { get; set; }
        public string LetterSpace { get; set; }
        public string Sequence { get; set; }
        public string TextSize { get; set; }
        public string ImageMask { get; set; }
        public string SaveNLoad { get; set; }
        public string FingerPaint { get; set; }
        public string Thickness { get; set; }
        public string TextContent { get; set; }
        public string Create { get; set; }
        public string DBsave { get; set; }
        public string DBContent { get; set; }
        public string DBSaveisAnswer { get; set; }
        public string DBLoadList { get; set; }
        public string ToolPath { get; set; }
        public string Preview { get; set; }
        public string Bluetooth { get; set; }
        public string EngravingOption { get; set; }
        public string SurfaceMeasure { get; set; }
        public string RingOption { get; set; }
        public string PenOption { get; set; }
        public string MultiPoint { get; set; }
        public string Enable { get; set; }
        public string Speed { get; set; }
        public string Depth { get; set; }
        public string ZClearance { get; set; }
        public string HatchingInterval { get; set; }
        public string MarkingStart { get; set; }
        public string BlueToothNotConnect { get; set; }
        public string MarkingOk { get; set; }
        public string MarkingSend { get; set; }
        public string Out { get; set; }
        public string In { get; set; }
        public string Round { get; set; }
        public string LbFlat { get; set; }
        public string Skip { get; set; }
        public string Height { get; set; }
        public string RemoveMeasuringPoint { get; set; }
        public string HorizSlope { get; set; }
        public string VertSlope { get; set; }
        public string All { get; set; }
        public string Preset { get; set; }
        public string Name { get; set; }
        public string NameContent { get; set; }
        public string ConfigInfo { get; set; }
        public string SizeInterval { get; set; }
        public string LetterInterval { get; set; }
        public string RotationInterval { get; set; }
        public string SetupWarringinfo { get; set; }
        public string Product { get; set; }
        public string Language { get; set; }
        public string Delete { get; set; }
        public string Complete { get; set; }
        public string Waring { get; set; }
        public string Cancel { get; set; }
        public string Apply { get; set; }
        public string OK { get; set; }
        public string RemoveDataNotRecover { get; set; }
        public string RemoveFail { get; set; }
        public string SaveSucces { get; set; }
        public string SaveFail { get; set; }
        public string LoadSucces { get; set; }
        public string FailSearch { get; set; }
        public string NotPaintCanvas { get; set; }
        public string NoSizeWaring { get; set; }
        public string NameEmpty { get; set; }
        public string NameSame { get; set; }
        public string ContentEmpty { get; set; }
        public string SizeNull { get; set; }
        public string NoSizeTemplate { get; set; }
        public string ExitProgram { get; set; }
        public string NotConnectBlue { get; set; }
        public string Connect { get; set; }
        public string DisConnect { get; set; }
        public string CompletEngraving { get; set; }
        public string DefaultToolpathNotRemove { get; set; }
        public string NotConnectWiFi { get; set; }
        public string Yes { get; set; }
        public string No { get; set; }
        public string CountZeroNot { get; set; }
        public string LastJobNot { get; set; }
        /// <summary>
        /// Three titles use infomation: as the middle step of the information title, and of the
        /// privacy policy and home page titles.
        /// </summary>
        public string infomation { get; set; }
        public string LastJob { get; set; }
        public string SWversion { get; set; }
        public string PrivacyPolicy { get; set; }
        public string SelectMovePage { get; set; }
        public string HomePage { get; set; }
        public string Copyright { get; set; }
        public string MainMenu { get; set; }
        public string MarkingProcess { get; set; }
        public string DesignNedit { get; set; }
        public string MarkingOption { get; set; }
        public string Setting { get; set; }
        public string Manual_Ring { get; set; }
        public string Manual_Pen { get; set; }
        public string Constellation { get; set; }
        public string Decoration { get; set; }
        public string Heart { get; set; }
        public string Pattern { get; set; }
        public string Ribbon { get; set; }
        public string Smaile { get; set; }
        public string WarringMarkCount { get; set; }
        public string ImageFomat { get; set; }
        public string ReSendData { get; set; }
        /// <summary>
        /// The IMP_ strings form their own group, and none of the title methods here read them.
        /// </summary>
        public string IMP_WorkSetting { get; set; }
        public string IMP_ToolPath { get; set; }
        public string IMP_ConnectProcess { get; set; }
        public string IMP_From { get; set; }
        public string IMP_Range { get; set; }
        public string IMP_Vaccum { get; set; }
        public string IMP_Space { get; set; }
        public string IMP_WorkRange { get; set; }
        public string IMP_Margin { get; set; }
        public string IMP_MoveGap { get; set; }
        public string IMP_Before { get; set; }
        public string IMP_Next { get; set; }
        public string IMP_MarkingList { get; set; }
        public string IMP_MarkingStart { get; set; }
        public string IMP_Barinfo { get; set; }
        public string IMP_Progress { get; set; }
        public string NonSelectImage { get; set; }
        public string SingleLine { get; set; }
        public string OutLine { get; set; }
        public string Hatching { get; set; }
        public string HatchingOut { get; set; }
        public string PhotoMarking { get; set; }
        public string DataSending { get; set; }
        public string SendComplate { get; set; }

        /// <summary>
        /// Joins the steps in order with " &gt; " between them. With one part the result has no
        /// separator, and with no parts it is empty. A null part becomes an empty step, so an unset
        /// string gives a title like "Main Menu &gt;  &gt; Work Table".
        /// </summary>
        private static string TitlePath(params string[] parts)
        {
            return string.Join(" > ", parts);
        }

        /// <summary>
        /// The screen a design canvas was opened from: idx 0 a saved job (dBidx 0 the saved list,
        /// otherwise the last job), 2 a template being edited, otherwise the marking type chosen
        /// on the main screen (App.CreateMarkingType 0 flat, 1 ring, 2 pen).
        /// </summary>
        private string CanvasOrigin(int idx, int dBidx)
        {
            // dBidx is read only on this branch and is ignored for idx 2 and for the marking-type
            // branches. Any dBidx other than 0, negative ones included, picks LastJob.
            if (idx == 0)
                return dBidx == 0 ? DBLoadList : LastJob;
            if (idx == 2)
                return CreateTemplate;
            // Any idx other than 0 and 2 lands here, negative ones included. A CreateMarkingType
            // that matches neither ring nor pen, whether it is a known mode or not, falls through
            // to Flat.
            if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
                return Ring;
            if (App.CreateMarkingType == (int)MarkingMode.PenMarking)
                return Pen;
            return Flat;
        }

        public string GetCanvasTitle(int idx, int dBidx)
        {
            // With the English set, idx 0 and dBidx 0 give "Main Menu > Saved List > Work Table".
            // idx 1 with ring marking gives "Main Menu > Ring > Work Table".
            return TitlePath(MainView, CanvasOrigin(idx, dBidx), WorkTable);
        }

        public string GetFingerPaintTitle(int idx, int dBidx)
        {
            // The canvas path is joined as a single part, so its own separators stay: idx 2 gives
            // "Main Menu > Create Sample > Work Table > Handwriting".
            return TitlePath(GetCanvasTitle(idx, dBidx), FingerPaint);
        }

        public string GetMaskImageTitle(int idx, int dBidx)
        {
            // This is the canvas path with the mask step added, so it changes together with the
            // canvas title whenever CanvasOrigin changes.
            return TitlePath(GetCanvasTitle(idx, dBidx), ImageMask);
        }

        /// <summary>
        /// idx 0: the saved list opened from the main screen; otherwise opened from the canvas.
        /// </summary>
        public string GetDBListTitle(int idx)
        {
            // Any other idx, not just 1, puts the work table step before the list.
            if (idx == 0)
                return TitlePath(MainView, DBLoadList);
            return TitlePath(MainView, WorkTable, DBLoadList);
        }

        public string GetDBSaveTitle()
        {
            // The save title always puts Work Table right after the main screen, whatever screen
            // opened the canvas.
            return TitlePath(MainView, WorkTable, DBsave);
        }

        public string GetFontTitle()
        {
            return TitlePath(MainView, Font);
        }

        public string GetInfoTitle()
        {
            return TitlePath(MainView, infomation);
        }

        public string GetManualTitle()
        {
            return TitlePath(MainView, Manual);
        }

        /// <summary>
        /// flag true: the privacy policy page; false: the home page.
        /// </summary>
        public string GetPolicyNHomeTitle(bool flag)
        {
            // In English, true gives "Main Menu > Information > Privacy Policy".
            return TitlePath(MainView, infomation, flag ? PrivacyPolicy : HomePage);
        }

        public string GetPenTitle()
        {
            return TitlePath(MainView, Pen);
        }

        public string GetRingTitle()
        {
            return TitlePath(MainView, Ring);
        }

        public string GetSelectTempletTitle()
        {
            // Template selection and design samples are always placed under Flat, whatever the
            // current CreateMarkingType is.
            return TitlePath(MainView, Flat, SelectTemplate);
        }

        public string GetSetupTitle()
        {
            return TitlePath(MainView, Setup);
        }

        public string GetTemplateSampleTitle()
        {
            return TitlePath(MainView, Flat, DesignSample);
        }

        public string GetToolpathTitle()
        {
            // This title uses ToolPath and not IMP_ToolPath, so the serial tool path text has no
            // effect on it.
            return TitlePath(MainView, WorkTable, ToolPath);
        }
    }
}
