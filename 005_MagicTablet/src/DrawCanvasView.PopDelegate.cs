/*
 * Declares a parameterless, void-returning delegate type nested inside the DrawCanvasView page.
 */
using Xamarin.Forms;

namespace MagicTablet
{
    /// <summary>
    /// 创建元素界面
    /// </summary>
    public partial class DrawCanvasView : ContentPage
    {
        public delegate void HandlePopDelegate();
    }
}
