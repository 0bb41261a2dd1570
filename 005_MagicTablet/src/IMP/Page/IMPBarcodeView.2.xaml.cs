using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ColorType = SkiaSharp.SKColorType;
using EncodedImageFormat = SkiaSharp.SKEncodedImageFormat;
using MagicTablet.View;
using Xamarin.Essentials;
using ToolPathLib.Structure;
using ToolPathLib;
using ToolPathLib.Coorinate;
using ToolPathLib.Primitives;
using MagicTablet.IMP.MarkingInfo;
namespace MagicTablet.IMP.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMPBarcodeView : ContentPage
    {
    }
}
