namespace MagicTablet.Data
{
    /// <summary>
    /// Font style of a text element (stored as its int in Draws.Style).
    /// </summary>
    public enum TextStyle
    {
        Nomal,
        Bold,
        Itallic,
        BoldItallic
    }

    /// <summary>
    /// Layout of a text element. None (no transform: the text control's default toggle) is plain
    /// horizontal text, and Horizon is the same value as Horizontal: TouchManipulationText tests
    /// Horizon where the drawing code tests Horizontal.
    /// </summary>
    public enum TextCreatType
    {
        None,
        Horizontal = None,
        Horizon = Horizontal,
        Vertical,
        Circle,
        TopHalfCirle,
        BottomHalfCircle
    }

    /// <summary>
    /// Tool path. The values are the codes EngravingData.GetToolPath stores (Single 0 ... PhotoMarking 4).
    /// SingleLine is the same option as Single (the Single button shows SingleLine.png, and
    /// ToolPathPostReport sends it as "singleline").
    /// </summary>
    public enum EngravingToolPath
    {
        Single = 0,
        SingleLine = Single,
        Outline = 1,
        Hatching = 2,
        OutlineHatching = 3,
        PhotoMarking = 4,
        Fill
    }

    /// <summary>
    /// Speed; the value is the speed stored by EngravingData.GetSpeed.
    /// </summary>
    public enum EngravingSpeed
    {
        Speed15 = 15,
        Speed20 = 20,
        Speed26 = 26,
        Speed32 = 32
    }

    /// <summary>
    /// Depth in tenths of a millimetre, as EngravingData.GetDepth stores it (Depth2 is 0.2).
    /// </summary>
    public enum EngravingDepth
    {
        Depth2 = 2,
        Depth5 = 5,
        Depth8 = 8,
        Depth12 = 12
    }

    /// <summary>
    /// Z clearance in tenths of a millimetre, as EngravingData.GetClearance stores it. Clear05 and
    /// Clear0 name the same 0.5 option as Clear5 (EngravingUtill and ToolPathPostReport test those
    /// names for the 0.5 value).
    /// </summary>
    public enum EngravingClearance
    {
        Clear5 = 5,
        Clear05 = Clear5,
        Clear0 = Clear5,
        Clear15 = 15,
        Clear30 = 30,
        Clear50 = 50
    }

    /// <summary>
    /// Hatching line interval in hundredths of a millimetre, as EngravingData.GetInterval stores it.
    /// </summary>
    public enum HatchingInterval
    {
        None = 0,
        Interval5 = 5,
        Interval7 = 7,
        Interval10 = 10,
        Interval20 = 20
    }

    /// <summary>
    /// Rotary axis use (EngravingData.SetRotaryMode reads 1 as ON).
    /// </summary>
    public enum RotaryMode
    {
        OFF = 0,
        ON = 1
    }

    /// <summary>
    /// Marking side of a ring, as EngravingData.GetInOutMode stores it.
    /// </summary>
    public enum RotaryInOut
    {
        In = 0,
        Out = 1
    }

    /// <summary>
    /// Rotary jig finger, as EngravingData.GetFinger and ToolPathPostReport.GetRotaryFinger send it.
    /// </summary>
    public enum RotaryFinger
    {
        Flat = 0,
        Round = 1
    }

    /// <summary>
    /// Number of rotary touch points, as EngravingData.GetMultiPoint stores it. None is the same
    /// value as Zero (ToolPathPostReport sends "0" for it).
    /// </summary>
    public enum RotaryMultiPoints
    {
        Zero = 0,
        None = Zero,
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5
    }

    /// <summary>
    /// Surface measurement; the values are the codes the tool-path pages save (GetMeasureMode) and
    /// ToolPathPostReport.GetMeasureHeight sends. Skip, MeasureOFF and Outline are one option:
    /// no measuring, shown with Surface1.png and sent as "none".
    /// </summary>
    public enum SurfaceMeasurement
    {
        Skip = 0,
        MeasureOFF = Skip,
        Outline = Skip,
        Height = 1,
        RemoveMeasuringPoint = 2,
        HorizonSlope = 3,
        VerticalSlope = 4,
        All = 5
    }

    /// <summary>
    /// Alignment of the selected element on the canvas (SortElementControl).
    /// </summary>
    public enum LineUpType
    {
        Vertical,
        Horizon,
        Centering
    }

    /// <summary>
    /// Language picker index (IntervalSettingView) and App.LanguageIndex.
    /// </summary>
    public enum LanguageOption
    {
        Korean = 0,
        English = 1,
        Japanese = 2,
        France = 3
    }

    /// <summary>
    /// Which engraving-option picker is open on the tool-path page.
    /// </summary>
    public enum ClickedEngravingOption
    {
        None,
        ToolPath,
        Speed,
        Depth,
        ZClearance,
        HatchingInterval
    }

    /// <summary>
    /// Values of App.CreateMarkingType.
    /// </summary>
    public static class MarkingType
    {
        public const int OutSide = (int)Constant.MarkingMode.FlatMarking;
    }

    public static class Constant
    {
        /// <summary>
        /// App.CreateMarkingType: 0 flat, 1 ring, 2 pen (set by MainPageView).
        /// </summary>
        public enum MarkingMode
        {
            FlatMarking = 0,
            RingMarking = 1,
            PenMarking = 2
        }
    }
}
