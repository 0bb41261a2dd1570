using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ColorType = SkiaSharp.SKColorType;
using EncodedImageFormat = SkiaSharp.SKEncodedImageFormat;
using MagicTablet.View;
using Xamarin.Essentials;
using ToolPathLib;
namespace MagicTablet.IMP.Page
{
    public partial class IMPBarcodeView : ContentPage
    {
    }
}
