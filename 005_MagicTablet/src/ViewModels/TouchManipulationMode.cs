namespace MagicTablet.ViewModels
{
    /// <summary>
    /// What touches may do to a canvas element: move it, and scale and rotate it with a second finger.
    /// </summary>
    public enum TouchManipulationMode
    {
        ScaleRotate
    }
}
