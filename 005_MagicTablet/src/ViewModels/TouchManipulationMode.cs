namespace MagicTablet.ViewModels
{
    /// <summary>
    /// What touches may do to a canvas element: nothing, only move it, or also scale and rotate it
    /// with a second finger.
    /// </summary>
    public enum TouchManipulationMode
    {
        None,
        PanOnly,
        ScaleRotate
    }
}
