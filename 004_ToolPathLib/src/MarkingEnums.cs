namespace ToolPathLib
{
    /// <summary>
    /// Rotary bitmap mode; 005 passes the finger (ToolPathPostReport.GetRotaryFinger: Flat 0, else 1)
    /// and App.CreateMarkingType (1 ring) for it.
    /// </summary>
    public enum BmpMode
    {
        roundMode = 1
    }

    /// <summary>
    /// Rotary side; 005 sends ToolPathPostReport.GetRotaryInOut (Out 0, In 1).
    /// </summary>
    public enum OutNIn
    {
        IN = 1
    }

    /// <summary>
    /// Marking type as App.CreateMarkingType holds it (0 flat, 1 ring, 2 pen).
    /// </summary>
    public enum MarkingType2
    {
        Rotary = 1
    }
}
